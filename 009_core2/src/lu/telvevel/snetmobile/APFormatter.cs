using Android.Graphics;

namespace lu.telvevel.snetmobile
{
    public abstract class APFormatter<C> where C : APConfiguration
    {
        protected C config { get; private set; }

        /// <summary>
        /// Both colours are resolved once per closed generic type, not on every call.
        /// </summary>
        private static readonly string UnsetColor = SColorsUtils.ToHtmlColor(Resource.Color.amount_unset);
        private static readonly string SetColor = SColorsUtils.ToHtmlColor(Resource.Color.amount_set);

        public void SetConfiguration(C config)
        {
            this.config = config;
        }
        public string Format(string pSetPart, string pUnsetPart)
        {
            // The set part is wrapped in SetColor and the unset part in UnsetColor, using
            // fragments taken from the string table.
            return StringTable.GetString(70412) + SetColor + StringTable.GetString(70430) + pSetPart + StringTable.GetString(70499) + UnsetColor + StringTable.GetString(70430) + pUnsetPart + StringTable.GetString(70518);
        }

        public string Format(string pContent, bool isset)
        {
            return StringTable.GetString(70526) + (isset ? SetColor : UnsetColor) + StringTable.GetString(70472) + pContent + StringTable.GetString(70477);
        }

        public string DecorateInteger(string pIntegerPart)
        {
            // long.Parse throws on null, empty or non-digit text and on values outside the long
            // range.
            return core2.smobile.NumberFormatter.FormatWholeAmount(long.Parse(pIntegerPart));
        }
    }
    public class APIntegerFormatter : APFormatter<APConfiguration>
    {
        internal string FormatInteger(string pValue, APMode pMode)
        {
            // The value is parsed before the mode is checked, so bad input throws even for modes
            // that return empty.
            string integerPart = DecorateInteger(pValue);
            if (pMode == APMode.Integer)
            {
                return Format(integerPart, true);
            }
            if (pMode == APMode.IntegerInit)
            {
                return Format(integerPart, false);
            }
            // Any mode other than Integer or IntegerInit yields an empty string.
            return string.Empty;
        }
    }
}
