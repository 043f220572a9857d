/*
 * Popup action that applies only when CDU convention information exists with type INVALID_ADDRESS.
 * Execute shows InvalidAddressPopup. Validating asks the event router to save the address for
 * validation, and cancelling redirects to the CDU dashboard with the address target.
 */
using System;
using core2;

internal class InvalidAddressSolicitation : PopupActionBase<ConventionEvent>
{
	public override IDualChoiceDialog Popup
	{
		get
		{
			return new InvalidAddressPopup(new Action(OnValidated), new Action(OnCanceled));
		}
	}

	public override bool CanExecute()
	{
		CDUConventionInformation cduConventionInformation = smobile.eventRouter.GetConventionInfo()?.cduConventionInformation;
		if (cduConventionInformation == null)
		{
			return false;
		}
		return cduConventionInformation.type == CDUTypeSolliciationEnum.INVALID_ADDRESS;
	}

	public override void Execute(Action stopCB, Action continueCB)
	{
		smobile.Navigator.ShowPopup(this);
	}

	public override void OnCanceled()
	{
		smobile.Navigator.RedirectToCDUDashboard(new RedirectionState(InvokationSource.cdu_solicitation, RedirectionTarget.cdu_address, null));
	}

	public override void OnValidated()
	{
		smobile.eventRouter.SaveAddressForValidation();
	}
}
