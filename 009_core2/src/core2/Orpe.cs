using smobile.tools;

using System;
using System.Collections.Generic;

namespace core2
{
	/// <summary>
	/// Ordering type
	/// </summary>
	public enum SwitchOrderTypeEnum : short
	{
		/// <summary>
		/// Buying order
		/// </summary>
		SWITCH_ORDER_BUYING = 0,
		/// <summary>
		/// Selling order
		/// </summary>
		SWITCH_ORDER_SELLING = 1,
		/// <summary>
		/// Sell from this position to another position
		/// </summary>
		SWITCH_ORDER_TRANSFER = 2,
	}

	/// <summary>
	/// order data
	/// </summary>
	[Serializable]
	public class Orpe
	{
		/// <summary>
		/// default constructor
		/// </summary>
		public Orpe()
		{
			// Start with no info bits set; the field initializers below already set the four
			// change-state fields, so repeating them here only restates the same unchanged state.
			this.infoBits = 0;
			this.positionValue = null;

			this.changeOperating = OperatingChangedStateEnum.OPERATING_UNCHANGED;
			this.changeCustomerAccount = OperatingChangedStateEnum.OPERATING_UNCHANGED;
			this.changeDeliveryBank = OperatingChangedStateEnum.OPERATING_UNCHANGED;
			this.changeReceivingBank = OperatingChangedStateEnum.OPERATING_UNCHANGED;
		}

		/// <summary>
		/// >deep copy
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// MemberwiseClone copies every field shallowly, so reference fields such as reference,
			// drowerReference, the customer accounts and the banks stay shared with the source;
			// only the position value and the security situation are rebuilt below.
			var @out = (Orpe)this.MemberwiseClone();

			// The null-conditional leaves the copy's position value null when the source has none,
			// which keeps IsComplete false on the copy as well.
			@out.positionValue = (PositionAmount)this.positionValue?.Clone();

			// The security situation is rebuilt as a new container so that adding to or removing
			// from the copy's lists cannot change the source's lists; the list elements themselves
			// are still shared.
			var secsq = this.securitySituation;
			if (secsq != null)
			{
				@out.securitySituation = new SecuritySituation();

				// AddRange appends to whatever lists a new SecuritySituation starts with, so the
				// copy's lists begin with those entries followed by the source's entries, in the
				// source's order.
				@out.securitySituation.positionStock.AddRange(secsq.positionStock);
				@out.securitySituation.portfolio.AddRange(secsq.portfolio);
			}

			return @out;
		}

		/// <summary>
		/// is complete
		/// </summary>
		/// <param name="pRegisteredCurrencies"></param>
		/// <returns></returns>
		public virtual bool IsComplete(ListCurrency pRegisteredCurrencies)
		{
			// Completeness here depends only on a position value being present; the registered
			// currencies argument is not read, though overrides may use it.
			return this.positionValue != null;
		}

		/// <summary>
		/// info bits
		/// </summary>
		/// <seealso cref="EOrderInfo"/>
		public Int32 infoBits;
		/// <summary>
		/// ordering operation type
		/// </summary>
		/// <seealso cref="EOrderOperationType"/>
		public Int16 orderingOperationType;
		/// <summary>
		/// ordering type
		/// </summary>
		public SwitchOrderTypeEnum orderingType;
		/// <summary>
		/// client's amount currency type
		/// </summary>
		/// <seealso cref="ECurrencyCode"/>
		public Int32 amountCurrency;
		/// <summary>
		/// product identifier
		/// </summary>
		public ID productId;
		/// <summary>
		/// position identifier
		/// </summary>
		public ID positionId;
		/// <summary>
		/// parent position identifier
		/// </summary>
		public ID parentPositionId;
		/// <summary>
		/// dealer identifier
		/// </summary>
		public ID dealerId;
		/// <summary>
		/// operating type of the financial op
		/// </summary>
		public Int16 operatingType;
		/// <summary>
		/// operating category of the financial op.
		/// </summary>
		public Int16 operatingCategory;
		/// <summary>
		/// external text display of the financial op.
		/// </summary>
		public string externalLabel;
		/// <summary>
		/// order identifier
		/// </summary>
		public ID operatingId;
		/// <summary>
		/// order date
		/// </summary>
		public VDate operatingDate;
		/// <summary>
		/// operating identifier at the processor
		/// </summary>
		public ID processorOperatingId;
		/// <summary>
		/// operating date at the processor stock exchange
		/// </summary>
		public VDate processorOperatingDate;
		/// <summary>
		/// order value date
		/// </summary>
		public VDate valueDate;
		/// <summary>
		/// client reference
		/// </summary>
		public Ref reference = new Ref();
		/// <summary>
		/// drower order client reference
		/// </summary>
		public Ref drowerReference = new Ref();
		/// <summary>
		/// amount
		/// </summary>
		public double amount;
		/// <summary>
		/// order pricing price
		/// </summary>
		public double price;
		/// <summary>
		/// order pricing price currency
		/// </summary>
		public Int32 priceCurrency;
		/// <summary>
		/// order fees
		/// </summary>
		public double fees;
		/// <summary>
		/// opposit fees
		/// </summary>
		public double oppositFees;
		/// <summary>
		/// order fees currency;
		/// </summary>
		public Int32 feesCurrency;
		/// <summary>
		/// quantity
		/// </summary>
		public double quantity;
		/// <summary>
		/// price rate
		/// </summary>
		public double priceRate;
		/// <summary>
		/// fees rate
		/// </summary>
		public double feesRate;
		/// <summary>
		/// operating quotation
		/// </summary>
		public double quotation;
		/// <summary>
		/// operating current quotation
		/// </summary>
		public double currentQuotation;
		/// <summary>
		/// retrocession fees rate
		/// </summary>
		public double retrocessionFeesRate;
		/// <summary>
		/// ordering account balance
		/// </summary>
		public double orderingAccountBalance;
		/// <summary>
		/// number of held shares
		/// </summary>
		public double heldQuantity;
		/// <summary>
		/// net capital gain (for sell/transfer)
		/// </summary>
		public double capitalGain;
		/// <summary>
		/// tax on capital gain (for sell/transfer)
		/// </summary>
		public double capitalGainTax;
		/// <summary>
		/// number of shares before order
		/// </summary>
		public double positionQuantity;
		/// <summary>
		/// position quotation date
		/// </summary>
		public VDate positionQuotationDate;
		/// <summary>
		/// position quotation
		/// </summary>
		public double positionQuotation;
		/// <summary>
		/// minimum refund amount
		/// </summary>
		public double minimumAmountRefundSRI;
		/// <summary>
		/// amount restribution in subscription currency
		/// </summary>
		public double presentationRetroCurrencySubscriptionRate;
		/// <summary>
		/// minumum amount subscription
		/// </summary>
		public double minumAmountSubscription;
		/// <summary>
		/// minumum amount subscription currency
		/// </summary>
		public Int32 minumAmountSubscriptionCurrency;
		/// <summary>
		/// minimum platform fees amount
		/// </summary>
		public double minimumPlatformFees;
		/// <summary>
		/// ordering account currency
		/// </summary>
		public Int32 orderingAccountCurrency;
		/// <summary>
		/// opposit currency
		/// </summary>
		public Int32 oppositCurrency;
		/// <summary>
		/// opposit amount
		/// </summary>
		public double oppositAmount;
		/// <summary>
		/// retro fees
		/// </summary>
		public double retroFees;
		/// <summary>
		/// net amount (>0)
		/// </summary>
		public double netAmount;
		/// <summary>
		/// gross amount (>0)
		/// </summary>
		public double grossAmount;
		/// <summary>
		/// order currency
		/// </summary>
		public Int32 orderingCurrency;
		/// <summary>
		/// drower order currency
		/// </summary>
		public Int32 drowerCurrency;
		/// <summary>
		/// external product reference
		/// </summary>
		public string externalOrderReference;
		/// <summary>
		/// external client reference - used to categorize the operation
		/// </summary>
		public string externalOperatingReference;
		/// <summary>
		/// payment type
		/// </summary>
		/// <seealso cref="EPaymentType"/>
		public Int16 paymentType;
		/// <summary>
		/// payment object id
		/// </summary>
		public ID paymentId;
		/// <summary>
		/// cash flow generation
		/// </summary>
		public VDate cashFlowGenerationValueDate;
		/// <summary>
		/// cash flow generation amount
		/// </summary>
		public double cashFlowGenerationAmount;
		/// <summary>
		/// cash flow generation currency
		/// </summary>
		public Int32 cashFlowGenerationCurency;
		/// <summary>
		/// external instruction confirmation reference
		/// </summary>
		public string externalConfirmationReference;
		/// <summary>
		/// distribution customer account
		/// </summary>
		public CustomerAccount orderingCustomerAccount = new CustomerAccount();
		/// <summary>
		/// drower customer account
		/// </summary>
		public CustomerAccount drowerCustomerAccount = new CustomerAccount();

		/// <summary>
		/// These four change-state markers are still serialized and copied by Clone, so they keep
		/// their default of unchanged until they are removed.
		/// </summary>
		[Obsolete("TODO: to be removed", false)]
		public OperatingChangedStateEnum changeOperating = OperatingChangedStateEnum.OPERATING_UNCHANGED;
		[Obsolete("TODO: to be removed", false)]
		public OperatingChangedStateEnum changeCustomerAccount = OperatingChangedStateEnum.OPERATING_UNCHANGED;
		[Obsolete("TODO: to be removed", false)]
		public OperatingChangedStateEnum changeDeliveryBank = OperatingChangedStateEnum.OPERATING_UNCHANGED;
		[Obsolete("TODO: to be removed", false)]
		public OperatingChangedStateEnum changeReceivingBank = OperatingChangedStateEnum.OPERATING_UNCHANGED;

		/// <see cref="VDate.ANY">
		///
		/// </see><see cref="EPlanningStatus"/>
		public VDate target;
		/// <summary>
		/// affliate identifier code
		/// </summary>
		public ID affiliateId;

		/// <summary>
		/// Due date for orders that goes through ping-pong operations with sicav and BIL.
		/// </summary>
		public VDate DueDate;
		/// <summary>
		/// Purchasing transaction reference for sell orders made on purchase screen
		/// </summary>
		public ID RefPurchasingTransaction;
		/// <summary>
		/// bank to deliver to deliver a physical instrument
		/// </summary>
		public Bank deliveryBank = new Bank();
		/// <summary>
		/// bank to receive a physical instrument
		/// </summary>
		public Bank receivingBank = new Bank();

		/// <summary>
		/// flag for partial sell for sell position screen for credit fonds
		/// </summary>
		public bool IsPartialSell;

		/// <seealso cref="PositionAmount">
		/// </seealso>
		/// <seealso cref="Portfolio">
		/// </seealso>
		public PositionAmount positionValue;
		/// <seealso cref="SecuritySituation">
		/// </seealso>
		public SecuritySituation securitySituation;
	}
}
