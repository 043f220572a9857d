namespace lu.telvevel.snetmobile;

/// <summary>
/// Mode decimal formatter
/// </summary>
public class APDecimalFormatter : APFormatter<APDecimalConfiguration> {
	/// <summary>
	/// Utility method to generate a Good looking html string, just given a raw value
	/// </summary>
	internal string FormatAmount(string integerPart, string decimalPart, APMode mode, bool displayUnsetPositions) {
		// The integer part is decorated once here, before any mode adds the separator and
		// decimals, so the separator is never decorated.
		string decoratedInteger = DecorateInteger(integerPart);
		switch (mode) {
		case APMode.DecimalInit:
			if (!displayUnsetPositions) {
				return Format(decoratedInteger, false);
			}

			return Format(decoratedInteger + StringTable.GetString(70485) + decimalPart, false);
		case APMode.DecimalComma:
			return Format(decoratedInteger + StringTable.GetString(70485), decimalPart);
		case APMode.DecimalInteger:
			if (!displayUnsetPositions) {
				return Format(decoratedInteger, true);
			}

			return Format(decoratedInteger, StringTable.GetString(70485) + decimalPart);
		case APMode.DecimalComplete:
			return Format(decoratedInteger + StringTable.GetString(70485) + decimalPart, true);
		// Any mode not listed, including integer modes, yields an empty display.
		default:
			return string.Empty;
		}
	}
}
