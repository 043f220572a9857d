using System.Globalization;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Quantity step of a securities order: the quantity input with the estimated amount under it.
/// </summary>
internal sealed class OrderModel : SequentialPage<QuantityPicker>, IEstimationView
{
	private readonly bool enabled;

	private EditText quantityInput;

	private TextView estimationLabel;

	/// <summary>
	/// An order that still needs its information document continues in sequence after this step.
	/// </summary>
	public OrderModel(bool pRequiresInformationDocument, bool pEnabled) : base(pRequiresInformationDocument)
	{
		enabled = pEnabled;
	}

	public string GetInstruction() => Page.Instruction;

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.order_quantity, container, false);
		quantityInput = ScreenView.FindViewById<EditText>(Resource.Id.quantity_input);
		estimationLabel = ScreenView.FindViewById<TextView>(Resource.Id.estimation_label);
		quantityInput.Enabled = enabled;
		quantityInput.AfterTextChanged += (sender, e) =>
		{
			if (double.TryParse(quantityInput.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double quantity))
				Page.UpdateValue(quantity);
		};
		SetHeader(DisplayMode.Pending, Page.Title, true);
		SetActionButton(Page.Instruction, Page.CanContinue(), true);
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
		quantityInput.Text = Page.Quantity.ToString("F" + Page.Precision, CultureInfo.InvariantCulture);
		RefreshEstimation();
	}

	public void RefreshEstimation()
	{
		estimationLabel.Text = Page.Estimation?.GetPretty();
		SetActionEnabled(Page.CanContinue());
	}

	protected override void ActionButtonWasPressed()
	{
		Page.Done();
	}
}
