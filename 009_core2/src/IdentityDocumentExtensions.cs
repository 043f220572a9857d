/*
 * Maps an identity document type to its translated display label. NONE, and any value without its
 * own case, gives an empty string instead of a label.
 */
using core2;

internal static class IdentityDocumentExtensions
{
	public static string ToDisplayLabel(this CDUIdentityDocumentTypeEnum documentType)
	{
		switch (documentType)
		{
		case CDUIdentityDocumentTypeEnum.RESIDENCE_PERMIT:
			// Each label is a string-table entry translated with the main dictionary.
			return TranslationExtensions.Translate(StringTable.GetString(35081), Dict.Main);
		case CDUIdentityDocumentTypeEnum.GREENCARD:
			return TranslationExtensions.Translate(StringTable.GetString(35173), Dict.Main);
		case CDUIdentityDocumentTypeEnum.LEGITIMATION_CARD:
			return TranslationExtensions.Translate(StringTable.GetString(35199), Dict.Main);
		case CDUIdentityDocumentTypeEnum.PASSPORT:
			return TranslationExtensions.Translate(StringTable.GetString(35154), Dict.Main);
		case CDUIdentityDocumentTypeEnum.IDENTITY_CARD:
			return TranslationExtensions.Translate(StringTable.GetString(35237), Dict.Main);
		case CDUIdentityDocumentTypeEnum.NONE:
		default:
			return string.Empty;
		}
	}
}
