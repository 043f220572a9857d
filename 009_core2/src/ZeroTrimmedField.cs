/*
 * An editable field that trims leading zeros from rejected text before the base reset.
 */
using System.Text.RegularExpressions;

internal sealed class ZeroTrimmedField : EditableFieldBase
{
	internal override void Reset(string text, string badText)
	{
		// Trimming runs only when badText matches the table pattern and isn't the table string
		// itself. Text made only of zeros trims to empty and becomes that string.
		if (Regex.IsMatch(badText, StringTable.GetString(68184)) && !StringTable.GetString(68262).Equals(badText))
		{
			text = badText.TrimStart('0');
			if (string.IsNullOrEmpty(text))
			{
				text = StringTable.GetString(68262);
			}
		}

		base.Reset(text, badText);
	}
}
