/*
 * Turns a double into text with config.NbDecimals decimals, then passes it to the base Init, which
 * splits it into integer and decimal parts.
 */
namespace lu.telvevel.snetmobile;

/// <summary>
/// Decimal parser (splits the int part & the decimal part)
/// </summary>
public class APDecimalParser : APParser {
	public APDecimalParser(double pValue, APDecimalConfiguration config) {
		System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(StringTable.GetString(70491));
		culture.NumberFormat.NumberDecimalDigits = config.NbDecimals;
		string formatted = pValue.ToString(StringTable.GetString(70493), culture);
		if (!config.DisplayUnsetPositions && formatted.Contains(StringTable.GetString(70563))) {
			// Drops trailing zeros, so unset decimal positions stay hidden.
			formatted = formatted.TrimEnd('0');
		}

		Init(formatted);
	}
}
