using System.Linq;

namespace lu.telvevel.snetmobile;

public class APConfiguration {
	public const string ZERO = "0";

	/// <summary>
	/// The placeholder used for the integer component of the display
	/// </summary>
	public string IntegerPlaceHolder;

	/// <summary>
	/// Maximum number of positions before the comma
	/// </summary>
	public int MaxPositions;

	public APConfiguration() {
		// The defaults allow up to nine positions before the comma.
		IntegerPlaceHolder = StringTable.GetString(70561);
		MaxPositions = 9;
	}
}

public class APDecimalConfiguration : APConfiguration {
	/// <summary>
	/// The placeholder used for decimal component of the display
	/// It's computed, given the number of decimals expected
	/// </summary>
	public string DecimalPlaceHolder => string.Concat(Enumerable.Repeat(StringTable.GetString(70567), NbDecimals));

	/// <summary>
	/// Expected number of decimals
	/// </summary>
	public int NbDecimals;

	/// <summary>
	/// Display unset positions
	/// </summary>
	public bool DisplayUnsetPositions;

	public APDecimalConfiguration() {
		// By default, two decimals are shown, with the unset positions visible.
		NbDecimals = 2;
		DisplayUnsetPositions = true;
	}
}
