using System;
using System.Collections.Generic;
using core2;

/// <summary>
/// Loading, the picker callbacks and the form rows of ProfessionalInfoPage. The row numbers are the
/// ones NavigateTo opens a picker for: 1 status, 2 occupation, 3 employer, 4 sector, 5 country.
/// </summary>
internal abstract partial class ProfessionalInfoPage
{
	/// <summary>
	/// The loaded data is kept untouched; the form edits a copy of it.
	/// </summary>
	private void OnProfessionalDataLoaded(wsCDUGetProDataIn pIn, wsCDUGetProDataOut pOut)
	{
		ProfessionalData = pOut.professionalData ?? new CDUProfessionalData();
		EditedProfessionalData = ProfessionalData.CloneProfessionalData();
		statuses = pOut.cduProfessionalDataStatusList ?? new CDUStatus[0];
		occupationsOfStatus = pOut.cduProfessionalDataOccupationList ?? new CDUOccupationsOfStatus[0];
		elements = pOut.cduProfessionalDataSectorList ?? new CDUElement[0];
		RefreshForm(false);
		SetDataLoaded();
	}

	/// <summary>
	/// A new status clears the occupation, whose list depends on the status.
	/// </summary>
	protected bool SetStatus(CduElementListPickedArgs pArgs)
	{
		return ApplyPick(() =>
		{
			EditedProfessionalData.CDUProfessionalDataStatusId = pArgs.element.key.key;
			EditedProfessionalData.CDUProfessionalDataStatusDescription = pArgs.element.value;
			EditedProfessionalData.CDUProfessionalDataOccupationId = null;
			EditedProfessionalData.CDUProfessionalDataOccupationDescription = null;
		});
	}

	protected bool SetEmployer(CduElementListPickedArgs pArgs)
	{
		return ApplyPick(() =>
		{
			EditedProfessionalData.CDUProfessionalDataEmployerId = pArgs.element.key.key;
			EditedProfessionalData.CDUProfessionalDataEmployerDescription = pArgs.element.value;
		});
	}

	protected bool SetSector(CduElementListPickedArgs pArgs)
	{
		return ApplyPick(() =>
		{
			EditedProfessionalData.CDUStudyDomaineId = pArgs.element.key.key;
			EditedProfessionalData.CDUStudyDomaineDescription = pArgs.element.value;
		});
	}

	protected bool SetCountry(CduElementCountryListPickedArgs pArgs)
	{
		return ApplyPick(() =>
		{
			EditedProfessionalData.CDUStudyCountryId = pArgs.element.key.key;
			EditedProfessionalData.CDUStudyCountryDescription = pArgs.element.value;
		});
	}

	/// <summary>
	/// Applies a picked value, redraws the form and closes the picker.
	/// </summary>
	private bool ApplyPick(Action pApply)
	{
		pApply();
		RefreshForm(true);
		smobile.Navigator.Pop(base.CanReturn());
		return true;
	}

	private void OnPackageApplicationStarted(wsVPOStartApplicationIn pIn, wsVPOStartApplicationOut pOut)
	{
		smobile.Navigator.BuildPackageSubscriptionProcess(VPOProductTypeEnum.PACKAGE).InvokeNavigation(false);
	}

	/// <summary>
	/// Rebuilds the rows from the edited data. pReloadView is false for values typed in the form
	/// itself, whose row must not be rebuilt under the user's input; the view then keeps its rows.
	/// </summary>
	private void RefreshForm(bool pReloadView)
	{
		Notices = BuildRows();
		if (pReloadView)
		{
			(Controller as IReloadable)?.ReloadData(AccountOrigin.Manual);
		}
	}

	/// <summary>
	/// The occupation row needs a status, the employer row is shown when HasRequiredInfo asks for
	/// it, the study rows only for a student status, and the contract end date for a worker.
	/// </summary>
	private List<ListItem> BuildRows()
	{
		CDUProfessionalData data = EditedProfessionalData;
		List<ListItem> rows = new List<ListItem>();
		rows.Add(PickerRow(data.CDUProfessionalDataStatusDescription, 1));
		if (data.CDUProfessionalDataStatusId == null)
		{
			return rows;
		}
		rows.Add(PickerRow(data.CDUProfessionalDataOccupationDescription, 2));
		if (HasRequiredInfo())
		{
			rows.Add(PickerRow(data.CDUProfessionalDataEmployerDescription, 3));
		}
		if (data.IsStudentStatus())
		{
			rows.Add(PickerRow(data.CDUStudyDomaineDescription, 4));
			rows.Add(PickerRow(data.CDUStudyCountryDescription, 5));
			rows.Add(new ImageActionItem2(null, data.CDUStudyUniversity)
			{
				Rank = SetUniversity
			});
			rows.Add(new DateItem(null, data.CDUStudyEndDate, -1)
			{
				Rank = SetStudyEndDate
			});
		}
		else if (data.IsWorkerStatus())
		{
			rows.Add(new DateItem(null, data.CDUProfessionalDataEndDate, -1)
			{
				Rank = SetEndDate
			});
		}
		return rows;
	}

	private ListItem PickerRow(string pValue, int pItem)
	{
		return new ImageActionItem2(null, pValue, pItem, () => NavigateTo(pItem), SImages.Undefined, -1);
	}
}
