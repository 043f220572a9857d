/*
 * Builds the consent menu: a spacer, an expandable-style header and two entries with IDs 0 and 1.
 * Opening an entry passes its position, cast to YesNoChoice, to the consent list navigator.
 */
using System.Collections.Generic;
using core2;

class ConsentMenuPage : ScreenBase3<IConsentMenuView>, IConsentMenuPresenter, IScreen
{
	internal ConsentMenuPage(IViewPresenter pIFragmentBase) : base(pIFragmentBase) {  }
	public List<TreeNode> BuildMenuNodes()
	{
		return new List<TreeNode> {
			new TreeNodeEmpty(),
			new TreeNodeDefault { Name = TranslationExtensions.Translate(StringTable.GetString(40770), Dict.Main), IsExpanded = false },
			new TreeNode(0, TranslationExtensions.Translate(StringTable.GetString(40786), Dict.Main), true),
			new TreeNode(1, TranslationExtensions.Translate(StringTable.GetString(40864), Dict.Main), true)
		};
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSnetConnect, Navigation.Source, null);

	}

	public void OpenConsentList(int pPos)
	{
		// The int is cast directly to YesNoChoice, so positions 0 and 1 must match that enum's
		// underlying values.
		smobile.Navigator.OpenConsentAuthList((YesNoChoice)pPos);
	}
}
