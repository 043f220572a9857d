/*
 * Splits raw numeric text on comma or dot: IntPart takes the first piece, and DecimalPart takes
 * the second or stays empty.
 */
namespace lu.telvevel.snetmobile;

public class APParser {
	public string IntPart;

	public string DecimalPart;

	private readonly char[] separators = new char[2] { ',', '.' };

	protected void Init(string rawValue) {
		string[] parts = rawValue.Split(separators);
		IntPart = parts[0];
		DecimalPart = parts.Length > 1 ? parts[1] : string.Empty;
	}
}
