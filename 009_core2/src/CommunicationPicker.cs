/*
 * Presents a choice of communication channel, with an option to also update the default channel.
 * Visibility of the default-update control is computed once, from the starting communication.
 * ToggleDefaultUpdate recomputes it for a newly chosen channel and enables or disables the view's
 * control. CommunicationPicked builds the result and passes it to the callback.
 */
using System;

using core2;

internal class CommunicationPicker : ScreenBase3<ICommunicationSettingsView>, ICommunicationPicker, IScreen
{
	private Communication selectedCommunication;

	private bool  updateDefaultCommunication;

	private readonly ControlVisibility visibility;

	private readonly Func<CommunicationPickedArgs, bool> pickedCallback;

	private CommunicationInputParams inputParams;

	public Communication SelectedCommunication
	{
		get
		{
			return selectedCommunication;
		}
		private set
		{
			selectedCommunication = value;
		}
	}

	public bool UpdateDefaultCommunication
	{
		get
		{
			return updateDefaultCommunication;
		}
		set
		{
			updateDefaultCommunication = value;
		}
	}

	public ControlVisibility Visibility
	{
		get
		{
			return visibility;
		}
	}

	public CommunicationPicker(CommunicationInputParams pParams, Func<CommunicationPickedArgs, bool> pCallback, IViewPresenter pPresenter) : base(pPresenter)
	{
		inputParams = pParams;
		// pParams is dereferenced right away, so a null argument throws here.
		UpdateDefaultCommunication = pParams.userChooseToUpdateDefaultCom;
		SelectedCommunication = pParams.currentCommunication;
		// Visibility is fixed here and is not refreshed by ToggleDefaultUpdate, which only changes
		// the view.
		visibility = inputParams.GetDefaultCommunicationVisibility(SelectedCommunication);
		pickedCallback = pCallback;
	}

	public void ToggleDefaultUpdate(Communication pCommunication)
	{
		if (inputParams.GetDefaultCommunicationVisibility(pCommunication) == ControlVisibility.Visible)
		{
			View.EnableDefaultCommunicationUpdate();
			return;
		}
		View.DisableDefaultCommunicationUpdate();
	}

	public void CommunicationPicked(Communication pC)
	{
		CommunicationPickedArgs args = new CommunicationPickedArgs(pC);
		// The update-default choice is copied into the args only when the control would be visible
		// for the picked channel. Otherwise the args keep their own default for that field.
		ControlVisibility pickedVisibility = inputParams.GetDefaultCommunicationVisibility(pC);
		if (pickedVisibility == ControlVisibility.Visible)
		{
			args.updateDefaultCommunication = UpdateDefaultCommunication;
		}
		pickedCallback(args);
	}

	protected override void CreateNavigationEvent()
	{
	}
}
