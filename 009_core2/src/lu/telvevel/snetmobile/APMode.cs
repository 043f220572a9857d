namespace lu.telvevel.snetmobile;

/// <summary>
/// Display modes of the amount pickers: what has been typed so far decides how the placeholders show.
/// </summary>
public enum APMode {
	Integer,
	IntegerInit,
	IntegerComplete,
	DecimalInit,
	DecimalComma,
	DecimalInteger,
	DecimalDecimals,
	DecimalComplete
}
