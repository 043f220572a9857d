using Android.Content;
using Android.Util;

namespace lu.telvevel.snetmobile;

public sealed class DecimalAmountPicker : BaseAmountPicker<APStateDecimal, APDecimalFormatter, APDecimalConfiguration> {
	/// <summary>
	/// Default value
	/// </summary>
	private double defaultValue;

	/// <summary>
	/// Actual value (non default)
	/// </summary>
	internal double Value => State.Value;

	/// <summary>
	/// A tolerance avoids false mismatches from rounding in the double value.
	/// </summary>
	internal override bool IsDefaultValue => DoubleExtensions.IsWithinTolerance(defaultValue, Value);

	/// <summary>
	/// Default constructor
	/// </summary>
	public DecimalAmountPicker(Context context)
	: base(context) {
	}

	public DecimalAmountPicker(Context context, string text)
	: base(context) {
	}

	public DecimalAmountPicker(Context context, IAttributeSet attrs)
	: base(context, attrs) {
	}

	public DecimalAmountPicker(Context context, IAttributeSet attrs, int defStyle)
	: base(context, attrs, defStyle) {
	}

	/// <summary>
	/// Number of decimals
	/// </summary>
	/// <param name="nbDecimals">Number of decimals</param>
	/// <returns>True if properly computed</returns>
	internal bool SetNbDecimals(int nbDecimals) {
		// These settings only take effect before initialization, since the parser and placeholder
		// read them then.
		if (locked) {
			return false;
		}

		base.Config.NbDecimals = nbDecimals;
		return true;
	}

	/// <summary>
	/// Display unset positions
	/// </summary>
	/// <param name="displayUnsetPositions">If set to <c>true</c> display unset positions.</param>
	/// <returns>True if properly computed</returns>
	internal bool SetDisplayUnsetPositions(bool displayUnsetPositions) {
		if (locked) {
			return false;
		}

		base.Config.DisplayUnsetPositions = displayUnsetPositions;
		return true;
	}

	/// <summary>
	/// Default value
	/// </summary>
	/// <param name="defaultValue">Default value</param>
	/// <param name="defaultComplete">Display the default value without changing it if true, with modifications if false</param>
	/// <returns>True if set to the correct value</returns>
	internal bool SetDecimalDefault(double defaultValue, bool defaultComplete) {
		if (locked) {
			return false;
		}

		this.defaultValue = defaultValue;
		DefaultComplete = defaultComplete;
		HasHintValue = true;
		return true;
	}

	/// <summary>
	/// Initializes the contained components with default value, without shortcut
	/// </summary>
	protected override void InitWithDefaultValue() {
		APDecimalParser parser = new APDecimalParser(defaultValue, Config);
		State.Set(parser, DefaultComplete);
		bool hasDecimals = false;
		string decimalPart = parser.DecimalPart;
		APMode mode = DefaultComplete ? APMode.DecimalComplete : APMode.DecimalInit;
		// A decimal part equal to the placeholder counts as no decimals, and a shorter part is
		// right-padded to NbDecimals.
		if (decimalPart != Config.DecimalPlaceHolder) {
			hasDecimals = true;
			while (decimalPart.Length < Config.NbDecimals) {
				decimalPart += StringTable.GetString(70565);
			}
		}

		// The hasDecimals flag is passed as displayUnsetPositions, so without decimals only the
		// integer shows in the Init mode.
		SetDisplayText(HtmlFormatter.FormatAmount(parser.IntPart, decimalPart, mode, hasDecimals));
	}

	/// <summary>
	/// Initializes the contained components without default value
	/// </summary>
	protected override void InitWithoutDefaultValue() {
		SetDisplayText(HtmlFormatter.FormatAmount(Config.IntegerPlaceHolder, Config.DecimalPlaceHolder, APMode.DecimalInit, Config.DisplayUnsetPositions));
	}

	/// <summary>
	/// Sets the decimal mode.
	/// </summary>
	internal void EnableDecimalMode() {
		// Once decimal mode is entered, it is never turned off here.
		if (State.decimalMode) {
			return;
		}

		State.decimalMode = true;
	}

	/// <summary>
	/// Gets the value
	/// </summary>
	/// <returns>The value</returns>
	internal new double RemoveDigit() {
		State.TrimStart();
		Update(State.GetCurrentMode());
		return Value;
	}

	internal override void Update(APMode mode) {
		// Every mode except decimal entry goes through the shared formatter.
		if (mode != APMode.DecimalDecimals) {
			SetDisplayText(HtmlFormatter.FormatAmount(State.IntegerOrPlaceholder, State.DecimalOrPlaceholder, mode, Config.DisplayUnsetPositions));
			return;
		}

		string text = HtmlFormatter.DecorateInteger(State.IntegerOrPlaceholder) + StringTable.GetString(70571) + State.decimalPart;
		// Placeholders cover only the positions not yet typed, e.g. two decimals with one typed
		// leaves one placeholder.
		string remaining = Config.DecimalPlaceHolder.Remove(0, State.decimalPart.Length);
		SetDisplayText(HtmlFormatter.Format(text, remaining));
	}
}
