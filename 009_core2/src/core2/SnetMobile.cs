using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace core2 {
	[GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.mobilebanking.example/")]
	public class Orpe {
		public ID orpeId;
		public Account orderingCustomerAccount;
		public Beneficiary beneficiary;
		public OrpePeriodicityTypeEnum periodicity;
		public bool[] periodicityByMonths;
		public Communication communication;
		// Maturities
		public System.DateTime firstMaturityDate;
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> previousExecutionDate;
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> lastMaturityDate;
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> nextExecutionDate;
		// Amount
		public Amount amount;
		public SectionTuple[] lines;
		public bool canBeCancelled;
		public bool canBeUpdated;
		public string lastMaj;
		public bool shouldSaveBeneficiary;
		[DefaultValueAttribute(false)]
		public bool newDefaultCommunication;
		public ID pdfId;
		public string codeIcon;
		[DefaultValueAttribute(false)]
		public bool isOrpeForRobo;
		public Amount minAmount;
		public Amount maxAmount;
		[DefaultValueAttribute(PermanentOrderTypeEnum.NONE)]
		public PermanentOrderTypeEnum permanentOrderType;
		public string opcTelvevelCode;
		public ID savingGoalId;
		[DefaultValueAttribute(false)]
		public bool isPTFConseil;


		public Orpe() {
		}
		public Orpe(Orpe orig) : this() {
			if (orig == null) { return; }

			if (orig.orpeId != null) { orpeId = new ID(orig.orpeId); }

			if (orig.orderingCustomerAccount != null) {
				orderingCustomerAccount = new Account(orig.orderingCustomerAccount); 
			}

			if (orig.beneficiary != null) {
				beneficiary = new Beneficiary(orig.beneficiary); 
			}

			if (orig.amount != null) {
				amount = new Amount(orig.amount);
			}

			if (orig.communication != null) {
				communication = new Communication(orig.communication); 
			}

			if (orig.savingGoalId != null) {
				savingGoalId = new ID(orig.savingGoalId);
			}

			if (orig.minAmount != null) {
				this.minAmount = new Amount(orig.minAmount);
			}

			if (orig.maxAmount != null) {
				this.maxAmount = new Amount(orig.maxAmount);
			}


			this.periodicity = orig.periodicity;
			this.periodicityByMonths = orig.periodicityByMonths;
			this.firstMaturityDate = orig.firstMaturityDate;
			this.previousExecutionDate = orig.previousExecutionDate;
			this.lastMaturityDate = orig.lastMaturityDate;
			this.nextExecutionDate = orig.nextExecutionDate; 

			this.lines = orig.lines;
			this.canBeCancelled = orig.canBeCancelled;
			this.canBeUpdated = orig.canBeUpdated;
			this.lastMaj = orig.lastMaj;
			this.shouldSaveBeneficiary = orig.shouldSaveBeneficiary;
			this.newDefaultCommunication = orig.newDefaultCommunication;
			this.isOrpeForRobo = orig.isOrpeForRobo;
			this.pdfId = orig.pdfId;
			this.codeIcon = orig.codeIcon;
			this.permanentOrderType = orig.permanentOrderType;
			this.opcTelvevelCode = orig.opcTelvevelCode;
			this.isPTFConseil = orig.isPTFConseil;
		}

		public string GetNicePeriodicity() {
			return periodicity.T();
		}

		public static bool[] ComputeMonths(System.DateTime pFirstMaturity, OrpePeriodicityTypeEnum pPeriodicity) {
			if (pPeriodicity == OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_ONCE) {
				return null;
			}

			bool[] lResult;
			int lStep = -1;
			lResult = new bool[12];

			if (pPeriodicity == OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY) { lStep = 1; } else
			  if (pPeriodicity == OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_QUARTERLY) { lStep = 3; } else
			  if (pPeriodicity == OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_HALFYEARLY) { lStep = 6; } else
			  if (pPeriodicity == OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_YEARLY) { lStep = 12; }

			for (int lPos = pFirstMaturity.Month; lPos <= 12; lPos += lStep) { lResult[lPos - 1] = true; }

			for (int lPos = pFirstMaturity.Month; lPos > 0; lPos -= lStep) { lResult[lPos - 1] = true; }

			return lResult;
		}

		public static bool[] GetDefaultPersonalizedSelection(System.DateTime pFirstMaturity) {
			bool[] lResult = new bool[12];
			lResult[pFirstMaturity.Month - 1] = true;
			return lResult;
		}
	}




	[GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.mobilebanking.example/")]
	public class PFMComparison {
		public Period firstPeriod;
		public Period secondPeriod;
		public Period availablePeriod;
		public PFMPeriodComparisonOverview firstPeriodComparisonOverview;
		public PFMPeriodComparisonOverview secondPeriodComparisonOverview;
		public PFMComparisonByCategory[] incomesCategories;
		public PFMComparisonByCategory[] expensesCategories;

		public PFMComparisonByCategory[] GetComparisonByCategory(bool expensesCategory) {
			return (expensesCategory) ? expensesCategories : incomesCategories;
		}

		public Amount GetFirstComparisonAmount(bool expensesCategory) {
			return (expensesCategory) ? firstPeriodComparisonOverview.totalExpensesAmount : firstPeriodComparisonOverview.totalIncomesAmount;
		}

		public Amount GetSecondComparisonAmount(bool expensesCategory) {
			return (expensesCategory) ? secondPeriodComparisonOverview.totalExpensesAmount : secondPeriodComparisonOverview.totalIncomesAmount;
		}

		public DateTime GetFirstComparisonDate() {
			return firstPeriod.startDate;
		}

		public DateTime GetSecondComparisonDate() {
			return secondPeriod.startDate;
		}
	}
}
