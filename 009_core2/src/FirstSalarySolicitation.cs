/*
 * Convention-event popup action that applies only when CDU convention information exists with type
 * FIRST_SALARY. Execute shows a SolicitationPopup. Validating redirects to the CDU dashboard with
 * no target, and cancelling does nothing.
 */
using System;
using core2;

internal class FirstSalarySolicitation : PopupActionBase<ConventionEvent>
{
	public override IDualChoiceDialog Popup
	{
		get
		{
			return new SolicitationPopup(new Action(OnValidated), new Action(OnCanceled));
		}
	}

	public override bool CanExecute()
	{
		CDUConventionInformation cduConventionInformation = smobile.eventRouter.GetConventionInfo()?.cduConventionInformation;
		if (cduConventionInformation == null)
		{
			return false;
		}
		return cduConventionInformation.type == CDUTypeSolliciationEnum.FIRST_SALARY;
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
		smobile.Navigator.RedirectToCDUDashboard(new RedirectionState(InvokationSource.cdu_solicitation, RedirectionTarget.none, null));
	}
}
