namespace lu.telvevel.snetmobile;

/// <summary>
/// Integer parser (splits the int part & the decimal part, given a raw value).
/// Useless, but as the double/int parsers are different, it's more obvious to write
/// the parsers on their side
/// </summary>
public class APIntegerParser : APParser {
	public APIntegerParser(int value) {
		// Integers carry no separator, so the decimal part is always empty.
		Init(value.ToString());
	}
}
