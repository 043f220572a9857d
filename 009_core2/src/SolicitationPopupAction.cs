/*
 * Event action for ConventionEvent that shows SolicitationPopup only when the convention's CDU
 * type is GENERAL_REVUE. Validating opens the CDU dashboard with source cdu_solicitation, and
 * cancelling does nothing.
 */
using core2;

class SolicitationPopupAction : PopupActionBase<ConventionEvent> {
	public override IDualChoiceDialog Popup {
		get {
			// Each read builds a new popup bound to this action's OnValidated and OnCanceled.
			return new SolicitationPopup(
				OnValidated,
				OnCanceled
			);
		}
	}

	public override bool CanExecute() {
		conventionInformation info = smobile.eventRouter.GetConventionInfo();
		if (info != null) {
			CDUConventionInformation cduInfo = info.cduConventionInformation;
			if (cduInfo != null) {
				return cduInfo.type == CDUTypeSolliciationEnum.GENERAL_REVUE;
			}
		}
		return false;
	}

	/// <summary>
	/// Neither stopCB nor continueCB is called here.
	/// </summary>
	public override void Execute(System.Action stopCB, System.Action continueCB) {
		// Show Popup
		smobile.Navigator.ShowPopup(this);
	}

	public override void OnCanceled() {
		// noop
	}

	public override void OnValidated() {
		smobile.Navigator.RedirectToCDUDashboard(new RedirectionState(InvokationSource.cdu_solicitation));
	}
}
