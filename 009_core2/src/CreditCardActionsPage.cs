/*
 * Shows the user's cards in a ViewPager and, below it, a list of the actions they can take on the
 * current card. Tapping a row in the list calls HandleOnMenuTouch with that row's action. The
 * action either opens another screen for Page.CardInformation, shows a feedback message, or asks
 * the page to reload card data. ManageView does nothing until Page.CardInformations is loaded. The
 * statement overlay field is only hidden or bound here when it is set.
 */
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Widget;

internal partial class CreditCardActionsPage : SequentialPage<CreditCardParametersPage>, ICreditCardDetailsView, IViewPresenter {

		RecyclerView mRecyclerView;
		CardPagerAdapter mCardPagerAdapter;
		ImageView mCardImage;
		InflaterViewController mGlSelectStatementOverlayModal;
		Android.Support.V4.View.ViewPager mViewPager;
		string labelCard;

		internal override bool HasNavigationBar => true;

		void SetCardImage(ImageView imageView, int drawableId) {
			imageView.SetImageDrawable(ContextCompat.GetDrawable(Context, drawableId));
		}

		protected override void ManageData(){
		}

		protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container) {
			ScreenView = inflater.Inflate(Resource.Layout.credit_card_actions_page, container, false);
			mViewPager = ScreenView.FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.card_actions_pager);
			mRecyclerView = ScreenView.FindViewById<RecyclerView>(Resource.Id.card_actions_list);
			mRecyclerView.SetLayoutManager(new LinearLayoutManager(Context));
		}

		/// <summary>
		/// Once the cards are loaded, the pager shows one page a card, opened on the current card,
		/// and the list its actions.
		/// </summary>
		protected override void ManageView(){
			// While no cards are loaded, neither adapter is attached, so the pager and the list
			// stay empty.
			if (Page.CardInformations == null)
				return;
			// SetPageMargin is handed to the adapter so it can set the pager's gap between card
			// pages.
			mViewPager.Adapter = mCardPagerAdapter = new CardPagerAdapter(Page.CardInformations, SetPageMargin);
			// Passing false jumps straight to the current card without a smooth-scroll animation.
			mViewPager.SetCurrentItem(Page.FindCurrentCardIndex(), false);
			// HandleOnMenuTouch receives the action of whichever row the user taps.
			mRecyclerView.SetAdapter(new lu.telvevel.snetmobile.CreditCardParamsAdapter(Page.Actions, HandleOnMenuTouch));
		}

		/// <summary>
		/// Puts the card type label in the header and keeps a copy in labelCard.
		/// </summary>
		void ManageCreditCardLabel(core2.CreditCardInformation cardInfos) {
			this.SetHeader(DisplayMode.Rejected, cardInfos.cardTypeLabel, true);
			labelCard = cardInfos.cardTypeLabel;
		}

		public void PopulateMoreInfosOnCard(bool pSuccess, core2.CreditCardInformation pAdditionalInfos) {
            // New details are bound only when the overlay exists and is not already open.
            if (mGlSelectStatementOverlayModal != null)
			{
				if (!mGlSelectStatementOverlayModal.IsOpen)
                {
                    mGlSelectStatementOverlayModal.BindData(pAdditionalInfos);
                }
			}
		}

		void SetPageMargin(int margin) {
			mViewPager.PageMargin = margin;
		}
		
		internal override bool BackButtonWasPressed(){
			// Hides the overlay first, then lets the base class handle the back press as usual.
			NavigateBack();
			return base.BackButtonWasPressed();
		}

		public void RePopulateCreditCardInformation(core2.CreditCardInformation pCardInformations) {
			ManageCreditCardLabel(pCardInformations);
		}

		/// <summary>
		/// Closes the statement overlay when it is shown.
		/// </summary>
		public void NavigateBack(){
			mGlSelectStatementOverlayModal?.Hide();
		}

		void HandleOnMenuTouch(core2.CreditCardsForParameterActionEnum action) {
			// Any action not listed here does nothing. MVTCARTE reloads card information instead
			// of navigating.
			switch (action) {
				case core2.CreditCardsForParameterActionEnum.BLOCCARD:
					BlockCard();
					break;
				case core2.CreditCardsForParameterActionEnum.LIMITCHANGE:
					ModifyDailyLimit();
					break;
				case core2.CreditCardsForParameterActionEnum.PAYMENTPARAMETER:
					ModifyPaymentMode();
					break;
				case core2.CreditCardsForParameterActionEnum.PINCOPY:
					CopyPin();
					break;
				case core2.CreditCardsForParameterActionEnum.EXTERNALACCESS:
					CallForInetcAcces();
					break;
				case core2.CreditCardsForParameterActionEnum.MVTCARTE:
					Page.LoadCardInformation();
					break;
			}
		}
		void ModifyPaymentMode() {
			// A non-null edit warning blocks the change and is shown as feedback. Only a null
			// warning opens the payment screen. ModifyDailyLimit and CopyPin follow the same rule.
			var warn = Page.CardInformation.GetEditWarning();
			if (warn == null) {
				new CreditCardPaymentPresenter(Page.CardInformation, new ListScreen()).InvokeNavigation(false);
				return;
			}

			ShowFeedback(false, warn, null, false);	
		}

		void ModifyDailyLimit() {
			var warn = Page.CardInformation.GetEditWarning();
			if (warn == null) {
				((AppRouter)core2.smobile.Navigator).CreateCardLimitProcess(Page.CardInformation, false).InvokeNavigation(false);
				return;
			}
			ShowFeedback(false, warn, null, false);
		}

		void CallForInetcAcces() {
			core2.smobile.Navigator.OpenCreditCardTokenGestion(Page.CardInformation);
		}

		void CopyPin() {
			var warn = Page.CardInformation.GetEditWarning();
			if (warn == null) {
				new CardAddressPage(new ToggleScreen(), Page.CardInformation).InvokeNavigation(false);
				return;
			}
			ShowFeedback(false, warn, null, false);
		}
		void BlockCard() {
			core2.CardBlockTypeEnum typeBlock = Page.CardInformation.cardBlockType;
			// A Branch or KO block type shows a translated message instead of opening the card
			// status screen.
			if (typeBlock == core2.CardBlockTypeEnum.Branch || typeBlock == core2.CardBlockTypeEnum.KO) {
				ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(128861), core2.Dict.Main), null, false);
				return;
			}
			
			new CardStatusPage(Page.CardInformation, new LabelScreen()).InvokeNavigation(false);
		}
		public CreditCardActionsPage(){}
		void OtbtnBack_Click(object sender,System.EventArgs args) { this.NavigateBack(); }
	
}
