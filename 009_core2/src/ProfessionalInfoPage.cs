/*
 * Lets the user edit their professional data. Init fetches it remotely, each setter writes one
 * choice into EditedProfessionalData and refreshes the form, and VerifyExecute sends that edited
 * copy to the save service together with the current Step. On a successful save, a CHECK step only
 * advances to VALIDATING. Any other step shows the saved feedback, first offering a package
 * application when the service reports finished education, and dispatches a loan overview refresh
 * carrying the new employer, status and occupation descriptions. Status and occupation lookups
 * compare keys against the edited copy, so they follow unsaved choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;
/// <summary>
/// Classe permettant de gérer la saisie des informations professionnelles de l'utilisateur (CDU ou Checkup CDU)
/// </summary>
internal abstract partial class ProfessionalInfoPage : StepControllerBase<IPageContext>, IProfessionalInfoPresenter, IFocusable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int MaxEntries = 20;

	public const int DefaultPage = 1;

	private CDUProfessionalData _mData;

	/// <summary>
	/// Backs EditedProfessionalData, the copy that every setter and the save request work on.
	/// </summary>
	private CDUProfessionalData _mDataCopy;

	private List<ListItem> _mVatList;

	/// <summary>
	/// The statuses
	/// </summary>
	protected CDUStatus[] statuses;

	protected CDUElement[] elements;

	/// <summary>
	/// The occupations statuses
	/// </summary>
	protected CDUOccupationsOfStatus[] occupationsOfStatus;

	protected int selectedIndex;

	public abstract bool NavigateTo(int pItem);

	public CDUProfessionalData ProfessionalData
	{
		get
		{
			return _mData;
		}
		private set
		{
			_mData = value;
		}
	}

	public CDUProfessionalData EditedProfessionalData
	{
		get
		{
			return _mDataCopy;
		}
		private set
		{
			_mDataCopy = value;
		}
	}

	public List<ListItem> Notices
	{
		get
		{
			return _mVatList;
		}
		private set
		{
			_mVatList = value;
		}
	}

	/// <summary>
	/// Finds the occupationsOfStatus entry whose statusKey equals the edited status id and returns
	/// its linked occupations. It returns null when the list is not loaded or no entry matches, so
	/// callers must check for null.
	/// </summary>
	public CDUElementOccupation[] LinkedOccupations
	{
		get
		{
			if (occupationsOfStatus == null)
			{
				return null;
			}
			CDUOccupationsOfStatus entry = occupationsOfStatus.FirstOrDefault(MatchesSelectedStatusKey);
			if (entry == null)
			{
				return null;
			}
			return entry.linkedOccupations;
		}
	}

	protected ProfessionalInfoPage(IPageContext pUI) : base(pUI)
	{
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsCDUGetProDataIn, wsCDUGetProDataOut>().SetStartAction(smobile.comcore.wsCDUGetProfData).SetSuccessHandler(OnProfessionalDataLoaded).SetBusinessErrorsHandler(null).Run();
	}

	/// <summary>
	/// Stores the picked occupation's key and label. A student occupation also forces the status to
	/// the entry whose key equals a string table value, but only if such a status exists. The form
	/// is then refreshed, the picker is popped, and true is returned.
	/// </summary>
	public bool SetOccupation(CduElementListPickedArgs pArgs)
	{
		EditedProfessionalData.CDUProfessionalDataOccupationId = pArgs.element.key.key;
		EditedProfessionalData.CDUProfessionalDataOccupationDescription = pArgs.element.value;
		if (EditedProfessionalData.IsStudentOccupation())
		{
			CDUStatus status = statuses.FirstOrDefault((CDUStatus pStatus) => pStatus.key.key.Equals(StringTable.GetString(62678)));
			if (status != null)
			{
				EditedProfessionalData.CDUProfessionalDataStatusId = status.key.key;
				EditedProfessionalData.CDUProfessionalDataStatusDescription = status.value;
			}
		}
		RefreshForm(true);
		smobile.Navigator.Pop(base.CanReturn());
		return true;
	}

	public void SetContractType(string pKeyType)
	{
		EditedProfessionalData.CDUProfessionalDataContractType = pKeyType;
	}

	public void SetEndDate(DateTime pDate)
	{
		EditedProfessionalData.CDUProfessionalDataEndDate = pDate;
		RefreshForm(true);
	}

	public void SetUniversity(string pValue)
	{
		EditedProfessionalData.CDUStudyUniversity = pValue;
		RefreshForm(false);
	}

	public void SetStudyEndDate(DateTime pDate)
	{
		EditedProfessionalData.CDUStudyEndDate = pDate;
		RefreshForm(false);
	}

	/// <summary>
	/// The order of the checks decides the result. Retiree gives false before the occupation is
	/// looked at, a missing occupation gives false, and an apprentice occupation gives true even
	/// with a student status. Past those checks, true results when the status or occupation cannot
	/// be found or the status has employers. Example: a status without employers and an occupation
	/// whose HasEmployers is null gives false.
	/// </summary>
	public bool HasRequiredInfo()
	{
		if (EditedProfessionalData.IsRetireeStatus())
		{
			return false;
		}
		if (EditedProfessionalData.CDUProfessionalDataOccupationId == null)
		{
			return false;
		}
		if (EditedProfessionalData.IsApprenticeOccupation())
		{
			return true;
		}
		if (EditedProfessionalData.IsStudentStatus() || EditedProfessionalData.IsUnemployedStatus())
		{
			return false;
		}
		CDUStatus status = ((statuses == null) ? null : statuses.FirstOrDefault(IsSelectedStatus));
		CDUElementOccupation occupation = ((LinkedOccupations == null) ? null : LinkedOccupations.FirstOrDefault(IsSelectedOccupation));
		if (status == null || status.HasEmployers || occupation == null)
		{
			return true;
		}
		return occupation.HasEmployers.HasValue && occupation.HasEmployers.Value;
	}

	public override void VerifyExecute()
	{
		// The current step is passed to Start as an int.
		CreateServiceCall<wsCDUSaveProfessionnalDataIn, wsCDUSaveProfessionnalDataOut>().SetStartAction(SaveProfessionalData).SetSuccessHandler(OnProfessionalDataSaved).SetBusinessErrorsHandler(null).Start((int)Step);
	}

	private void OnProfessionalDataSaved(wsCDUSaveProfessionnalDataIn pIn, wsCDUSaveProfessionnalDataOut pEvt)
	{
		// When the first error is shown, nothing else runs: no step change, feedback or refresh
		// event.
		if (ShowFirstError(pEvt.errors))
		{
			return;
		}
		if (Step == CDUTypeOperationEnum.CHECK)
		{
			SetStep(CDUTypeOperationEnum.VALIDATING);
			return;
		}
		if (pEvt.finishedEducation)
		{
			// The prompt receives ApplyForPackage and ShowSavedFeedback as its two callbacks, so
			// either answer ends up showing feedback or starting the package flow.
			Controller.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(62650), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(62606), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(62688), Dict.Main), ApplyForPackage, ShowSavedFeedback);
		}
		else
		{
			ShowSavedFeedback();
		}
		// This is dispatched in the same call as the prompt or feedback, whichever branch ran,
		// without waiting for the user's response.
		smobile.DispatchEvent(new LoanOverviewRefreshEvent
		{
			RefreshMode = PLRequestOverviewRefreshEnum.EMPLOYER,
			Comment = EditedProfessionalData.CDUProfessionalDataEmployerDescription,
			Label = EditedProfessionalData.CDUProfessionalDataStatusDescription,
			Description = EditedProfessionalData.CDUProfessionalDataOccupationDescription
		});
	}

	private void ShowSavedFeedback()
	{
		// The feedback's callback is ClosePage, so dismissing it pops this page.
		Controller.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(62713), Dict.Main), ClosePage, true);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUProfessionnalInfo, base.Navigation.Source, null);
	}

	private bool MatchesSelectedStatusKey(CDUOccupationsOfStatus pRecord)
	{
		return pRecord.statusKey == EditedProfessionalData.CDUProfessionalDataStatusId;
	}

	private bool IsSelectedStudyDomain(CDUElement pRecord)
	{
		return pRecord.key.key == EditedProfessionalData.CDUStudyDomaineId;
	}

	private bool IsSelectedStatus(CDUStatus pRecord)
	{
		return pRecord.key.key == EditedProfessionalData.CDUProfessionalDataStatusId;
	}

	private bool IsSelectedOccupation(CDUElementOccupation pRecord)
	{
		return pRecord.key.key == EditedProfessionalData.CDUProfessionalDataOccupationId;
	}

	/// <summary>
	/// Start action for the save call: sends the current Step and the edited copy.
	/// </summary>
	private void SaveProfessionalData(ServiceContext pContext, comcore.comcoreResultHandler<wsCDUSaveProfessionnalDataIn, wsCDUSaveProfessionnalDataOut> pHandler)
	{
		smobile.comcore.wsCDUSaveProfessionnalData(pContext, Step, EditedProfessionalData, pHandler);
	}

	private void ApplyForPackage()
	{
		// Starts a PACKAGE-type application; its success is handled by
		// OnPackageApplicationStarted.
		CreateServiceCall<wsVPOStartApplicationIn, wsVPOStartApplicationOut>().SetStartAction((ServiceContext pContext, comcore.comcoreResultHandler<wsVPOStartApplicationIn, wsVPOStartApplicationOut> pHandler) => smobile.comcore.wsVPOStartApplication(pContext, VPOProductTypeEnum.PACKAGE, pHandler)).SetSuccessHandler(OnPackageApplicationStarted).SetBusinessErrorsHandler(null).Start(1);
	}

	private void ClosePage()
	{
		smobile.Navigator.Pop(base.CanReturn());
	}
}
