/*
 * Shows a dialog around a verification picker for a beneficiary's IBAN. The dialog shares the
 * picker's beneficiary editor and follows its readiness to decide whether the menu action may
 * start the verification. It passes the navigator's error and success results on to the picker. On
 * dismissal it asks the editor to update its informations and closes any contextual view.
 * ActionCardView and PaymentItemsAdapter show a feature presentation and its rows of animation,
 * titles and captions.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.Views;
using Com.Airbnb.Lottie;
using Android.Support.V7.Widget;

#pragma warning disable CS1040
#pragma warning disable CS0168

internal sealed partial class IbanVerificationDialog : TypedControllerWrapper<VerificationModel>,
	IBeneficiaryListener,
	IViewPresenter,
	IVerificationView
{
	private bool isConfirmed;
	private View previousView;
	private BeneficiaryEditorView beneficiaryEditor;

	#region Public methods
	/// <summary>
	/// The model is built with false, and the title is a translated string from the string table.
	/// The subtitle is the picker's instruction, read once here.
	/// </summary>
	public IbanVerificationDialog() : base(new VerificationModel(false), TranslationExtensions.Translate(StringTable.GetString(128593), core2.Dict.Main), false)
	{
		Subtitle = mPicker.GetInstruction();
	}
	#endregion

	#region Override methods
	public override void OnMenuSelected(object sender, EventArgs e)
	{
		// isConfirmed only becomes true through the editor's ReadinessChanged handler, and that
		// handler is added after beneficiaryEditor is set. So once past this check, the editor is
		// never null.
		if (!isConfirmed)
		{
			return;
		}

		// The dialog starts the verification itself, so the page's own action is not pressed too.
		this.mPicker.Page.VerifyIBAN(beneficiaryEditor.Iban);
	}

	/// <summary>
	/// The page's editor is the dialog's: once it reports the beneficiary ready, the IBAN is
	/// confirmed for the dialog's button.
	/// </summary>
	protected override View InitContentView(ViewGroup childRoot)
	{
		View content = base.InitContentView(childRoot);
		beneficiaryEditor = mPicker.Editor;
		// The handler runs on every readiness change, so the flag drops back to false when the
		// editor stops being ready.
		beneficiaryEditor.ReadinessChanged += ready => isConfirmed = ready;
		return content;
	}

	public override void OnDismiss(IDialogInterface dialog)
	{
		// beneficiaryEditor is still null when the content view was never built, hence the
		// null-conditional call.
		beneficiaryEditor?.UpdateInformations();
		if (mPicker.IsContextualViewShown)
		{
			// The contextual view is closed only when the picker reports it shown. The base
			// dismissal runs last, after the editor and the picker have been dealt with.
			CloseContextualView();
		}

		base.OnDismiss(dialog);
	}
	#endregion

	#region Navigation methods called by the navigator
	/// <summary>
	/// Both navigator results are passed unchanged to the picker.
	/// </summary>
	public void ShowVerificationError(core2.wsBusinessError pCode, string pString)
	{
		mPicker.ShowVerificationError(pCode, pString);
	}

	public void VerificationSucceeded()
	{
		mPicker.VerificationSucceeded();
	}
	#endregion

	/// <summary>
	/// Handler for a close control that only closes the contextual view.
	/// </summary>
	private void OnCloseClicked(object sender, EventArgs e)
	{
		CloseContextualView();
	}
}

/// <summary>
/// Presents a feature. Its title, button name and redirect are read from Page.Presentation on each
/// access, so they follow any change to the presentation.
/// </summary>
internal class ActionCardView : SequentialPage<FeaturePresentationScreen>, FeaturePresentationModel, IViewPresenter
{
	private RecyclerView Repartitions;
	private Action pendingAction;
	public string Title => Page.Presentation.Title;
	public string ButtonName => Page.Presentation.ButtonName;
	public Action Redirect => Page.Presentation.Redirect;

	protected override void ManageData()
	{
		
	}

	private void OnInstantPayment(object sender, EventArgs e)
	{
		// The navigator's current chain is stopped before the redirect runs. It is stopped even
		// when there is no redirect.
		core2.smobile.Navigator.StopChain(false, null);
		Action redirect = Page.Presentation.Redirect;
		if (redirect == null)
			return;

		redirect();
	}
}

/// <summary>
/// Adapter over a fixed array of rows. The array's length is the item count, and rows are read by
/// index on each call.
/// </summary>
internal class PaymentItemsAdapter : RecyclerView.Adapter
{
	ListItem[] repartitionTransactions;
	Activity activity;

	public PaymentItemsAdapter(ListItem[] repartitionTransactions, Activity activity)
	{
		this.repartitionTransactions = repartitionTransactions;
		this.activity = activity;
	}

	public override int ItemCount => repartitionTransactions.Length;

	/// <summary>
	/// First-match order: LottieItem gives 0, TextItem2 1, CaptionItem 2 and HintedCaptionItem 3.
	/// Anything else gives -1, for which OnCreateViewHolder returns null.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (repartitionTransactions[position] as LottieItem != null)
		{
			return 0;
		}

		if (repartitionTransactions[position] as TextItem2 != null)
		{
			return 1;
		}

		if (repartitionTransactions[position] is CaptionItem)
		{
			return 2;
		}

		if (repartitionTransactions[position] is HintedCaptionItem)
		{
			return 3;
		}

		return -1;
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder)
		{
			case LottieViewHolder lottie:
				// The animation row binds no data; each bind starts its animation playing.
				lottie.animationView.PlayAnimation();
				break;
			case TitleViewHolder3 title:
				title.titleText.Text = ((TextItem2)repartitionTransactions[position]).Rank;
				break;
			case SubtitleViewHolder subtitle:
				subtitle.subtitleText.Text = ((CaptionItem)repartitionTransactions[position]).Rank;
				break;
			case TwoLineViewHolder2 twoLine:
				HintedCaptionItem item = (HintedCaptionItem)repartitionTransactions[position];
				twoLine.titleText.Text = item.Rank;
				twoLine.subtitleText.Text = item.Hint;
				break;
		}
	}

	/// <summary>
	/// Each view type has its own layout and holder, and the holder class then chooses the binding
	/// in OnBindViewHolder.
	/// </summary>
	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
			case 0:
				View animationView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_request_animation_item, parent, false);
				return new LottieViewHolder(animationView);
			case 1:
				View titleView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_request_title_item, parent, false);
				return new TitleViewHolder3(titleView);
			case 2:
				View subtitleView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_request_subtitle_item, parent, false);
				return new SubtitleViewHolder(subtitleView);
			case 3:
				View twoLineView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_request_caption_item, parent, false);
				return new TwoLineViewHolder2(twoLineView);
			default:
				return null;
		}
	}
}

internal class LottieViewHolder : RecyclerView.ViewHolder
{
	public LottieAnimationView animationView;
	public LottieViewHolder(View view) : base(view)
	{
		animationView = view.FindViewById<LottieAnimationView>(Resource.Id.payment_request_animation);
	}
}

internal class TitleViewHolder3 : RecyclerView.ViewHolder
{
	public TextView titleText;
	public TitleViewHolder3(View view) : base(view)
	{
		titleText = view.FindViewById<TextView>(Resource.Id.payment_request_title);
	}
}

internal class SubtitleViewHolder : RecyclerView.ViewHolder
{
	public TextView subtitleText;
	public SubtitleViewHolder(View view) : base(view)
	{
		subtitleText = view.FindViewById<TextView>(Resource.Id.payment_request_subtitle);
	}
}

internal class TwoLineViewHolder2 : RecyclerView.ViewHolder
{
	public TextView titleText;
	public TextView subtitleText;
	public TwoLineViewHolder2(View view) : base(view)
	{
		titleText = view.FindViewById<TextView>(Resource.Id.payment_request_caption_title);
		subtitleText = view.FindViewById<TextView>(Resource.Id.payment_request_subtitle);
	}
}
