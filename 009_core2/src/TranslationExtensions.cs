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

    /// <summary>
    /// The parameters come in pairs: each placeholder in the translated text is replaced by the
    /// value that follows it.
    /// </summary>
    public static String TranslateFormatted(this string text, Dict dictionary, params String[] parameters)
    {
        string translated = Translate(text, dictionary);
        for (int i = 0; i + 1 < parameters.Length; i += 2)
        {
            translated = translated.Replace(parameters[i], parameters[i + 1]);
        }
        return translated;
    }

    public static String TranslateFormat(this string text, params String[] parameters)
    {
        // Always uses the Main dictionary. This overload offers no way to pick another one.
        return TranslateFormatted(text, Dict.Main, parameters);
    }
}
