/*
 * PIN setup outcome: success, or failure with a List of wsBusinessError.
 */
using System.Collections.Generic;
using core2;


interface IPinSetupView: IViewPresenter
{
	void SetPINSuccess();
	void SetPINFailed(List<wsBusinessError> pErrors);
}
