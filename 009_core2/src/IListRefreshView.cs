/*
 * View refreshed with a List of PairItem entries.
 */
using System.Collections.Generic;

interface IListRefreshView: IViewPresenter
{
	void Refresh(List<PairItem> data);
}
