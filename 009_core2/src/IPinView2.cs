/*
 * Wrong-PIN feedback with an optional render-done callback that defaults to null.
 */
using System;


interface IPinView2: IViewPresenter
{
	void WrongPin(System.Action pRenderDoneCB=null);
}
