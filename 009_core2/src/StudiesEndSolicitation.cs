/*
 * Popup action that applies only when CDU convention information exists with type STUDIES_END.
 * Execute shows StudiesEndPopup. Validating redirects to the CDU dashboard targeting professional
 * data, and cancelling does nothing.
 */
using System;
using core2;

internal class StudiesEndSolicitation : PopupActionBase<ConventionEvent>
{
	public override IDualChoiceDialog Popup
	{
		get
		{
			return new StudiesEndPopup(new Action(OnValidated), new Action(OnCanceled));
		}
	}

	public override bool CanExecute()
	{
		CDUConventionInformation cduConventionInformation = smobile.eventRouter.GetConventionInfo()?.cduConventionInformation;
		if (cduConventionInformation == null)
		{
			return false;
		}
		return cduConventionInformation.type == CDUTypeSolliciationEnum.STUDIES_END;
	}

	public override void Execute(Action stopCB, Action continueCB)
	{
		smobile.Navigator.ShowPopup(this);
	}

	public override void OnCanceled()
	{
	}

	public override void OnValidated()
	{
		smobile.Navigator.RedirectToCDUDashboard(new RedirectionState(InvokationSource.cdu_solicitation, RedirectionTarget.cdu_profData, null));
	}
}
