/*
 * Shows a summary of the pre-questionnaire answers and enables continuing only when they pass its
 * checks. Populate first resets the residence answer if IsResidenceValid fails, then builds
 * Summary from the responses and countries. IsDataValid adds a NIF field requirement to that
 * residence check. Editable rows reopen their question, and Continue opens the captcha step with
 * the phone number.
 */
using System;
using System.Collections.Generic;

using core2;
using core2.publicapi;

internal class PreQuestionnaireSummaryPage : QuestionnaireBase, IQuestionnaireView, ISummaryView, IScreen
{
	internal OoPreResponses Responses;

	private bool nifQuestionPending;

	public override string Title
	{
		get{ return TranslationExtensions.Translate(StringTable.GetString(84703), Dict.Oo); }
	}

	public override string ButtonTitle
	{
		get{ return TranslationExtensions.Translate(StringTable.GetString(84781), Dict.Oo); }
	}

	public PreQuestionnaireSummaryPage (OoPreResponses pResponses, List<Country> countryDesignations, IViewPresenter pVC):base(countryDesignations,pVC)
	{
		Responses = pResponses;
	}

	public override void Init()
	{
		base.Init();
		Populate();
	}

	protected override void Populate()
	{
		if (!IsResidenceValid())
			Responses.OnboardPersInfoEight = new OoQuestionEight();
		this.Summary = OoSummaryHelper.GetPreSummmary(Responses, this.Countries);
	}

	private bool IsResidenceValid()
	{
		string residenceCountry = Responses.OnboardPersInfoEight.OnboardPersInfoEightCountry;
		if (residenceCountry == null)
			return false;

		// A residence country other than Luxembourg is valid only with no date. With Luxembourg
		// residence and OnboardPersInfoSixCountry also Luxembourg, an empty date gives false !=
		// true, so the answer is valid; if that other country is not Luxembourg, a date is
		// required.
		bool noResidenceDate = string.IsNullOrEmpty(Responses.OnboardPersInfoEight.OnboardPersInfoEightResidenceDate);
		if (residenceCountry != settings.LUXEMBOURG_ISO)
			return noResidenceDate;

		return (Responses.OnboardPersInfoSix.OnboardPersInfoSixCountry != settings.LUXEMBOURG_ISO) != noResidenceDate;
	}

	public override bool IsDataValid()
	{
		// OnboardPersInfoElev or OnboardPersInfoElevNoNif must be non-empty before the residence
		// rule decides.
		if (string.IsNullOrEmpty(Responses.OnboardPersInfoElev.OnboardPersInfoElev) && string.IsNullOrEmpty(Responses.OnboardPersInfoElev.OnboardPersInfoElevNoNif))
			return false;
		return IsResidenceValid();
	}

	public override void OnBottomReach()
	{
		base.OnBottomReach();
		View.ManageContinueButton(IsDataValid());
	}

	/// <summary>
	/// An editable row opens its question again.
	/// </summary>
	public override void DisplayQuestionnaire(int position)
	{
		OoSummaryEditElement element = Summary[position] as OoSummaryEditElement;
		if (element != null)
			core2.smobile.Navigator.OpenOOPreQuestion(new OoQuestionViewModel(element.Question), false);
	}

	/// <summary>
	/// The answers given, the phone number is confirmed next.
	/// </summary>
	public override void Continue()
	{
		// Prefix and number are joined with nothing between them, so "+352" and "123456" become
		// "+352123456".
		core2.smobile.Navigator.OpenOOCaptcha(Responses.OnboardPersInfoFort.OnboardPersInfoFortPrefix + Responses.OnboardPersInfoFort.OnboardPersInfoFortTelNr, false, false);
	}

	public override void QuitQuestionnaire()
	{
		View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(84132), Dict.Oo), new Action(QuitToHome), null);
	}

	public void QuitToHome()
	{
		core2.smobile.Navigator.ReturnToHome();
	}

	protected override void RefreshSummary()
	{
		base.RefreshSummary();
		// Acts only when the flag is set, and clears it first so the question opens once; the row
		// is found by matching either of two translated titles.
		if (!nifQuestionPending)
			return;
		nifQuestionPending = false;

		OoSummaryEditElement nifElement = this.Summary.Find(element =>
		{
			OoSummaryEditElement editElement = element as OoSummaryEditElement;
			if (editElement == null)
				return false;
			return editElement.Title == TranslationExtensions.Translate(StringTable.GetString(84111), Dict.Oo)
				|| editElement.Title == TranslationExtensions.Translate(StringTable.GetString(84194), Dict.Oo);
		}) as OoSummaryEditElement;

		core2.smobile.Navigator.OpenOOPreQuestion(new OoNIFQuestion(nifElement.Question), false);
	}
}
