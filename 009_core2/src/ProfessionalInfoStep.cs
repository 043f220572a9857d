/*
 * Shows the professional details from a MiFID questionnaire as a passive list of label and value
 * pairs, then hands control back through a completion callback. The data arrives through the
 * constructor, so Init marks it loaded at once. OnFocus delivers the built items to a pending
 * callback, if one is set, and then clears it. CompleteStep passes the same questionnaire on with
 * a success flag of true.
 */
using core2;
using System;
using System.Collections.Generic;

internal class ProfessionalInfoStep : ScreenBase3<IListRefreshView>, IProfessionalInfoStepPresenter, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
	private core2.wsGetMifidQuestionnaireOut questionnaire = null;
	public core2.wsGetMifidQuestionnaireOut Questionnaire { get { return this.questionnaire; } private set { this.questionnaire = value; } }

	public ProfessionalInfoStep(core2.wsGetMifidQuestionnaireOut datas, System.Func<core2.RoboQuestionnaireArgs, bool> RobohQuestionnaireRedirect, IViewPresenter VC) : base(VC)
	{
		this.Questionnaire = datas;
		this.onCompleted = RobohQuestionnaireRedirect;
	}

	public override void Init()
	{
		base.Init();
		// No service call is made; the questionnaire given to the constructor is the data.
		SetDataLoaded();
	}

	private System.Action<System.Collections.Generic.List<PairItem>> pendingItemsCallback;
	protected System.Func<core2.RoboQuestionnaireArgs, bool> onCompleted;

	public override void OnFocus()
	{
		base.OnFocus();

		//set the values that we got from the server
		if (pendingItemsCallback != null)
		{
			pendingItemsCallback(BuildProfessionalInfoItems());
		}
		// Cleared on every focus, so a pending callback runs at most once.
		pendingItemsCallback = null;
	}

	internal System.Collections.Generic.List<PairItem> BuildProfessionalInfoItems()
	{
		// Labels are translated; values are taken from the questionnaire as they are.
		return new System.Collections.Generic.List<PairItem>
		{
			new PairItem
			{
				Key = TranslationExtensions.Translate("Professional situation", core2.Dict.Main),
				Value =  this.Questionnaire.professionalStatus
			},
			new PairItem
			{
				Key = TranslationExtensions.Translate("Employer", core2.Dict.Main),
				Value =  this.Questionnaire.employer
			},
			new PairItem
			{
				Key = TranslationExtensions.Translate("Occupation or activity", core2.Dict.Main),
				Value =  this.Questionnaire.occupation
			},
		};
	}

	protected override void CreateNavigationEvent() {
		/* This modal is total passive, no event -> no navigation */
	}

	//This method will not push data in vc, it will redirect user to other roboQuest.
	internal void CompleteStep()
	{
		// Without a completion callback the step does nothing.
		if (onCompleted != null)
		{
			onCompleted(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
		}
	}
}
