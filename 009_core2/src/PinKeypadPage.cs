/*
 * Collects a payment amount on a numeric keypad. PrepareView wires the twelve keys to OnClick.
 * Each key press updates the KeypadValue, copies its value into Page.EnteredAmount, rebuilds the
 * options menu when needed, and relabels the action button with the page's validation message. The
 * action button submits the amount to the page.
 */
using Android.Views;
using Android.Widget;

internal partial class PinKeypadPage : SequentialPage<PaymentAmountPicker>, IAmountPickerView, IViewPresenter, View.IOnClickListener
{
	private FrameLayout mContainer;
	private TextView mLabel;
	private TextView mValue;
	private TextView mHint;
	private bool mHasInput;
	private lu.telvevel.snetmobile.PYQBeneficiaryCardView IconView;
	private KeypadView.KeypadValue Keypad;

	protected FrameLayout Container {
		get { return mContainer; }
		private set { mContainer = value; }
	}

	protected TextView Label {
		get { return mLabel; }
		private set { mLabel = value; }
	}

	protected TextView Value {
		get { return mValue; }
		private set { mValue = value; }
	}

	protected TextView Hint {
		get { return mHint; }
		private set { mHint = value; }
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The keypad's page: its title, the source's icon, the amount typed and the keys, each handed
	/// to OnClick.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.pin_keypad_page, container, false);
		Label = ScreenView.FindViewById<TextView>(Resource.Id.pin_keypad_label);
		IconView = ScreenView.FindViewById<lu.telvevel.snetmobile.PYQBeneficiaryCardView>(Resource.Id.pin_keypad_icon);
		BindValueView();
		// The ten digit keys plus delete and clear; each one reports to OnClick.
		int[] keys = { Resource.Id.keypad_key_0, Resource.Id.keypad_key_1, Resource.Id.keypad_key_2, Resource.Id.keypad_key_3, Resource.Id.keypad_key_4, Resource.Id.keypad_key_5, Resource.Id.keypad_key_6, Resource.Id.keypad_key_7, Resource.Id.keypad_key_8, Resource.Id.keypad_key_9, Resource.Id.keypad_delete, Resource.Id.keypad_clear };
		foreach (int key in keys)
			ScreenView.FindViewById(key).SetOnClickListener(this);
	}

	protected override void ManageView()
	{
		Label.Text = Page.Title;
		UpdateSourceIcon();
	}

	private void UpdateSourceIcon()
	{
		// Request payments show a fixed drawable. Other payments show the source's rank and title,
		// both null when there is no source.
		if (Page.Kind == core2.PaymentType.REQUEST)
		{
			IconView.SetDrawable(Resource.Drawable.pin_keypad_page_drawable, false);
			return;
		}

		IconView.SetIcon(Page.Source?.Rank, Page.Source?.Title);
	}

	private void BindValueView()
	{
		Value = ScreenView.FindViewById<TextView>(Resource.Id.value);
		// Value must already be found here, because the keypad writes the amount into this
		// TextView.
		Keypad = new KeypadView.KeypadValue(Value, 8, null);
	}

	public void OnClick(View v)
	{
		TextView textView = v as TextView;
		// A view that is not a TextView maps to a space, which fails IsDigit and adds no digit.
		char pressed = textView == null ? ' ' : char.Parse(textView.Text);

		if (char.IsDigit(pressed))
		{
			Keypad.HandleInput((int)char.GetNumericValue(pressed));
		}

		// Delete is ignored while the page is busy; clear is not.
		if (v.Id == Resource.Id.keypad_delete && !Page.IsBusy)
		{
			Keypad.Delete();
		}

		if (v.Id == Resource.Id.keypad_clear)
		{
			Keypad.Clear();
		}

		// The amount is shown, and copied to the page after every key so validation sees the
		// current value.
		Keypad.SetText();
		Page.EnteredAmount.value = Keypad.Value;

		bool complete = Keypad.Value > 0;
		// Rebuilds the options menu when positivity and ActionVisible agree: for example a value
		// of 5 with the action visible, or 0 with it hidden.
		if ((complete && ActionVisible) || (!complete && !ActionVisible))
		{
			Activity.InvalidateOptionsMenu();
		}

		RefreshKeypad(true);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.SubmitAmount();
	}

	public void RefreshKeypad(bool enabled)
	{
		// The button's text is whatever validation message the page currently exposes.
		SetActionButton(Page.AmountValidationMessage, enabled, true);
	}

	public PinKeypadPage()
	{
	}
}
