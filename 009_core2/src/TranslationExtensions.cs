using System;
using core2;

//This class contains the translation extensions
internal static partial class TranslationExtensions
{
    public static String Translate(this string szKey, Dict dictionary = Dict.Main)
    {
        return core2.smobile.NumberFormatter.Translate(szKey, dictionary);
    }

    public static String TranslateOrDefault(this String szKey, String szDefault, Dict dictionary = Dict.Main)
    {
        // Returns szDefault when the key has no translation. Otherwise the result is the same as
        // Translate.
        if (!core2.smobile.NumberFormatter.HasTranslation(szKey))
            return szDefault;
        return Translate(szKey, dictionary);
    }

    public static String TranslateFormat(this string text, params String[] parameters)
    {
        // Always uses the Main dictionary. This overload offers no way to pick another one.
        return TranslateFormatted(text, Dict.Main, parameters);
    }
}
