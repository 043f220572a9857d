/*
 * Builds an owner-name panel from ListItem choices and a description, and refreshes its UI.
 */
using System.Collections.Generic;

interface IOwnerNameSelectionView: IViewPresenter
{
	void RefreshUI();
	void CreateConfigurationOwnerNamePanel(List<ListItem> possibleNames, string selectionDescription);
}
