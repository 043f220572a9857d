/*
 * Keeps the digits typed into an amount as state objects. There is an integer-only variant and a
 * variant with an integer and a decimal part, and both share a base that holds the whole-number
 * digits and a configuration. Set either loads both parts from a parser or clears them. OnDigit
 * and OnRemove edit the part currently being typed, and GetCurrentMode reports the input phase.
 * Value parses the digits, and an empty integer part falls back to the configured placeholder.
 * SetConfiguration must run before any member that reads config, because config starts out null.
 */
using System;
using System.Globalization;

namespace lu.telvevel.snetmobile
{
    public abstract class APState<C> where C : APConfiguration
    {
        protected string integerPart = String.Empty;

        private C _config;

        /// <summary>
        /// Value parses this result, so the integer placeholder has to be parseable as a number.
        /// </summary>
        internal string IntegerOrPlaceholder => string.IsNullOrEmpty(integerPart) ? config.IntegerPlaceHolder : integerPart;

        protected C config
        {
            get => _config;
            private set => _config = value;
        }

        public void SetConfiguration(C config)
        {
            this.config = config;
        }

        public abstract void Set(APParser parser, bool isComplete);
        public abstract void OnDigit(int value);
        public abstract void OnRemove();
        public abstract APMode GetCurrentMode();

        /// <summary>
        /// Removes a single leading character when the digits begin with the placeholder and more
        /// characters follow. For example, with a placeholder of "0", "05" becomes "5", while a
        /// lone "0" is kept.
        /// </summary>
        public void TrimStart()
        {
            bool startsCorrection() => integerPart.StartsWith(config.IntegerPlaceHolder);

            if (startsCorrection() && integerPart.Length > 1)
            {
                integerPart = integerPart.Remove(0, 1);
            }
        }

        /// <summary>
        /// Does nothing when no digits remain.
        /// </summary>
        protected void RemoveInt()
        {
            if (integerPart.Length == 0) return;

            integerPart = integerPart.Substring(0, integerPart.Length - 1);
        }
    }

    public sealed class APStateInteger : APState<APConfiguration>
    {
        /// <summary>
        /// Parses with int.Parse under the current culture.
        /// </summary>
        internal int Value => int.Parse(IntegerOrPlaceholder);

        /// <summary>
        /// A complete parse loads the parser's integer digits; any other case clears them.
        /// </summary>
        public override void Set(APParser parser, bool isComplete)
        {
            switch (isComplete)
            {
                case true:
                    integerPart = parser.IntPart;
                    return;

                default:
                    integerPart = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// Digits typed beyond config.MaxPositions are silently dropped.
        /// </summary>
        public override void OnDigit(int value)
        {
            if (integerPart.Length < config.MaxPositions)
                integerPart += value.ToString();
        }

        public override void OnRemove()
        {
            RemoveInt();
        }

        /// <summary>
        /// Any digit at all counts as IntegerComplete.
        /// </summary>
        public override APMode GetCurrentMode()
        {
            if (!string.IsNullOrEmpty(integerPart))
                return APMode.IntegerComplete;

            return APMode.IntegerInit;
        }
    }

    public sealed class APStateDecimal : APState<APDecimalConfiguration>
    {
        /// <summary>
        /// When true, typed digits go to the decimal part instead of the integer part.
        /// </summary>
        public bool decimalMode;
        public string decimalPart = String.Empty;

        /// <summary>
        /// Returns true if has its maximum in DecimalPart
        /// </summary>
        public bool decimalFull => decimalPart.Length == config.NbDecimals;

        /// <summary>
        /// Joins the two parts with "." and parses with the invariant culture, so the device locale
        /// does not matter. For example, "12" and "5" give 12.5.
        /// </summary>
        internal double Value => double.Parse($"{IntegerOrPlaceholder}.{decimalPart}", CultureInfo.InvariantCulture);

        internal string DecimalOrPlaceholder
        {
            get
            {
                // Pads with zeros on the right up to NbDecimals. For example, with NbDecimals 2,
                // "5" becomes "50". A longer value is not trimmed.
                string results = string.IsNullOrEmpty(decimalPart)
                    ? config.DecimalPlaceHolder
                    : decimalPart;

                while (results.Length < config.NbDecimals)
                    results += "0";

                return results;
            }
        }

        /// <summary>
        /// A complete parse loads both parts and switches to decimal mode; any other case clears
        /// both parts and leaves decimal mode.
        /// </summary>
        public override void Set(APParser parser, bool isComplete)
        {
            switch (isComplete)
            {
                case true:
                    integerPart = parser.IntPart;
                    decimalPart = parser.DecimalPart;
                    decimalMode = true;
                    return;

                default:
                    integerPart = String.Empty;
                    decimalPart = String.Empty;
                    decimalMode = false;
                    break;
            }
        }

        /// <summary>
        /// In integer mode a digit goes to the integer part, capped at MaxPositions. In decimal
        /// mode it goes to the decimal part, and is ignored once NbDecimals digits are present.
        /// </summary>
        public override void OnDigit(int value)
        {
            switch (decimalMode)
            {
                case false:
                    if (integerPart.Length < config.MaxPositions)
                    {
                        integerPart += value.ToString();
                    }
                    return;
            }

            if (decimalFull)
                return;

            switch (decimalPart.Length == 0)
            {
                case true:
                    decimalPart = value.ToString();
                    break;

                default:
                    if (decimalPart.Length < config.NbDecimals)
                    {
                        decimalPart += value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes a character from whichever part is being typed.
        /// </summary>
        public override void OnRemove()
        {
            switch (decimalMode)
            {
                case true:
                    DecimalPartRemove();
                    break;

                default:
                    RemoveInt();
                    break;
            }
        }

        /// <summary>
        /// A removal on an empty decimal part leaves decimal mode, so the next removal trims
        /// integer digits instead.
        /// </summary>
        private void DecimalPartRemove()
        {
            switch (decimalPart.Length == 0)
            {
                case true:
                    decimalMode = false;
                    break;

                default:
                    decimalPart = decimalPart.Remove(decimalPart.Length - 1);
                    break;
            }
        }

        /// <summary>
        /// Later checks override earlier ones. With NbDecimals 2: in decimal mode, "5" gives
        /// DecimalInit, "" gives DecimalComma and "55" gives DecimalComplete. Outside decimal mode
        /// with no integer digits, the result is DecimalInit.
        /// </summary>
        public override APMode GetCurrentMode()
        {
            var results = decimalMode ? APMode.DecimalInit : APMode.IntegerInit;

            if (!decimalMode && string.IsNullOrEmpty(integerPart))
                results = APMode.DecimalInit;

            if (string.IsNullOrEmpty(decimalPart) && decimalMode)
                results = APMode.DecimalComma;

            if (decimalFull)
                results = APMode.DecimalComplete;

            return results;
        }
    }
}
