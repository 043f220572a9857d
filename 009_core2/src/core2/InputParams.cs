/*
 * Two parameter holders for choosing a payment destination. BeneficiaryInputParams carries the
 * mode, the account to debit, an optional beneficiary and whether to save it.
 * CommunicationInputParams compares the current communication with the beneficiary's default to
 * decide whether the option to update that default is visible, and enables or disables it on a
 * view.
 */
using System;
namespace core2
{
	public class BeneficiaryInputParams
	{
		DestinationAccountModeEnum _mode;
        public DestinationAccountModeEnum Mode { 
            get { return _mode; } 
            private set { _mode = value; } 
        }
		
		public Account accountToDebit;
		public bool saveNewBeneficiary;
		public Beneficiary beneficiary;

        public BeneficiaryInputParams(DestinationAccountModeEnum pMode, Account pAccountToDebit)
		{
			Mode = pMode;
			accountToDebit = pAccountToDebit;
		}

        /// <summary>
        /// Chains to the two-argument constructor first, so mode and debit account are set the same
        /// way.
        /// </summary>
        public BeneficiaryInputParams(DestinationAccountModeEnum pMode, Account pAccountToDebit, Beneficiary pBeneficiary, bool pSaveNewBeneficiary) : this(pMode, pAccountToDebit)
		{
			beneficiary = pBeneficiary;
			saveNewBeneficiary = pSaveNewBeneficiary;
		}
	}

	public class CommunicationInputParams
	{
		public Communication currentCommunication;
		public Communication beneficiaryCommunication;

		public bool isExistingBeneficiary;
		public bool userChooseToUpdateDefaultCom;

        public CommunicationInputParams(Beneficiary pBeneficiary, Communication pCurrentCommunication = null, bool pUpdateBenefDefaultCommunication = false)
		{currentCommunication = (pCurrentCommunication == null) ? new Communication() : pCurrentCommunication;
			if(pBeneficiary != null)
			{
				// With no beneficiary, beneficiaryCommunication stays null and
				// isExistingBeneficiary stays false.
				beneficiaryCommunication = pBeneficiary.defaultCommunication;
				isExistingBeneficiary = pBeneficiary.IsExistingBeneficiary();
			}

			// The update choice can only hold for an existing beneficiary.
			userChooseToUpdateDefaultCom = isExistingBeneficiary && pUpdateBenefDefaultCommunication;
		}

        internal ControlVisibility GetDefaultCommunicationVisibility(Communication pCommunication)
		{
			// Order of rules: not an existing beneficiary gives NotRendered; both sides empty
			// gives Hidden; equal gives Hidden. For example, a default of X with a current value
			// of Y gives Visible.
			if(!isExistingBeneficiary)
			{
				return ControlVisibility.NotRendered;
			}

			if(Communication.IsNullOrEmpty(pCommunication) && Communication.IsNullOrEmpty(beneficiaryCommunication))
			{
				return ControlVisibility.Hidden;
			}

			if(pCommunication != null && pCommunication.Equals(beneficiaryCommunication))
			{
				return ControlVisibility.Hidden;
			}

			return ControlVisibility.Visible;
		}

        internal void ApplyDefaultCommunicationState(Communication pCommunication, ICommunicationView pDelegate)
		{
            // Only Visible enables the update; Hidden and NotRendered both disable it.
            if(GetDefaultCommunicationVisibility(pCommunication) == ControlVisibility.Visible)
			{
                pDelegate.EnableDefaultCommunicationUpdate();
				return;
			}

            pDelegate.DisableDefaultCommunicationUpdate();
		}
	}
}
