/*
 * Builds the PFM settings menu, routes its selections, and can record an opt-out. BuildMenuNodes
 * and HandleMenuSelection share the node ids 17 and 18, so a node added to one needs a matching
 * case in the other. PFM_Convention_Restrinted sets the opt-in status to false through the
 * service, and its success handler clears the local flag and returns home.
 */
using core2;
using System.Collections.Generic;

partial class PfmSettingsPresenter : ScreenBase3<IRefreshableView>, IPfmSettingsPresenter, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers
{
    public const int ServiceRequestCode = 1;
    bool _BlockedUser;

    public PfmSettingsPresenter(IViewPresenter controller) : base(controller)
    {
    }

    public List<TreeNode> BuildMenuNodes()
    {
        var OptIn = new TreeNode(17, TranslationExtensions.Translate(StringTable.GetString(59795), core2.Dict.Main), true);
        // A blocked user gets five nodes: spacer, opt-in, spacer, node 18, spacer. Anyone else
        // gets three: spacer, opt-in, spacer. Node 18 receives _BlockedUser as its third argument,
        // which is always true on that branch.
        return _BlockedUser ? new List<TreeNode>()
        {
            new TreeNodeEmpty(),
            OptIn,
            new TreeNodeEmpty(),
            new TreeNode(18,TranslationExtensions.Translate(StringTable.GetString(59877), core2.Dict.Main),_BlockedUser),
            new TreeNodeEmpty()
        }
        : new List<TreeNode>()
        {
                new TreeNodeEmpty(),
                OptIn,
                new TreeNodeEmpty()
        };
    }

    public bool HandleMenuSelection(int id)
    {
        switch (id)
        {
            case 17:
                core2.smobile.Navigator.OpenPFMIntroduction(core2.InvokationSource.pfm_settings);
                return true;
            case 18:
                core2.smobile.Navigator.OpenPFMAccountsPicker();
                return true;
            // Returning false tells the caller that the id was not handled here.
            default:
                return false;
        }
    }

    void PFM_Convention_Restrinted()
    {
        // The only difference from the opt-in request in OptInPresenter is the second argument,
        // false.
        CreateServiceCall<core2.wsPFMSetOptInStatusIn, core2.wsPFMSetOptInStatusOut>().
        SetStartAction((p, q) => core2.smobile.comcore.wsPFMSetOptInStatus(p, false, q)).
        SetSuccessHandler(PFM_Restricted_Done).
        SetBusinessErrorsHandler(null).
        Start(ServiceRequestCode);
    }

    /// <summary>
    /// Once the opt-out is recorded the session no longer counts as opted in, and the user goes
    /// home.
    /// </summary>
    void PFM_Restricted_Done(core2.wsPFMSetOptInStatusIn request, core2.wsPFMSetOptInStatusOut response)
    {
        core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn = false;
        core2.smobile.Navigator.ReturnToHome();
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(59868);
    }


    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePFMManagement, Navigation.Source, null);
    }
}
