/*
 * Shows a money amount in a TextView as HTML built from string-table formats and colour strings,
 * while keeping the typed whole and decimal digits in its own fields. Callers first set a starting
 * state with ApplySign/ResetSign, SetIntegerAmount or SetAmount. Keystrokes then go through
 * AppendDigit, EnableDecimalMode and RemoveDigit. These only change fields, so Refresh must follow
 * to redraw the view and return the parsed value. DecimalMode sends digits to the decimal part,
 * ComaMode marks two decimals as entered, and IntegerMode selects the integer-only formats.
 */
using System;
using System.Globalization;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public sealed class AmountPicker : TextView
    {
        /// <summary>
        /// Upper limit on how many whole digits AppendDigit accepts.
        /// </summary>
        public int MAX_POSITIONS = 9;

        private const string IntegerMaxZero = "0,00";
        private const string ZERO = "0";
        private const string NULL = "00";

        /// <summary>
        /// Both fields hold HTML colour strings built from colour resources. CreateAmount places
        /// one or both of them into each format.
        /// </summary>
        private readonly string DecimalPlaceHolder = SColorsUtils.ToHtmlColor(Resource.Color.amount_unset);
        private readonly string IntegerPlaceHolder = SColorsUtils.ToHtmlColor(Resource.Color.amount_set);
        private string _decimalPart = "";
        private string _integerPart = "";

        private bool DecimalMode;
        private bool ComaMode;
        private bool IntegerMode;

        /// <summary>
        /// Backs CursorPosition, which Refresh and the setters set to either the full text length
        /// or the formatted whole-part length.
        /// </summary>
        private int _lastStrLength;

        /// <summary>
        /// Value = 0,00
        /// </summary>
        internal bool IsZero => Text.Equals("0,00") || Text.Equals("000,00");

        /// <summary>
        /// When no whole digits were typed, this falls back to a string-table entry, which Refresh
        /// and Value then parse as a number.
        /// </summary>
        internal string IntegerPart => string.IsNullOrEmpty(_integerPart) ? StringTable.GetString(70578) : _integerPart;

        /// <summary>
        /// Always yields two decimals: "" gives "00", "5" gives "50", and "25" stays "25".
        /// </summary>
        internal string DecimalPart => string.IsNullOrEmpty(_decimalPart) ? "00" : (_decimalPart.Length == 1 ? (_decimalPart + "0") : _decimalPart);

        /// <summary>
        /// Parses with the invariant culture. For example, whole digits "12" and decimals "5" give
        /// "12.50", which is 12.5.
        /// </summary>
        internal double Value => double.Parse($"{IntegerPart}.{DecimalPart}", CultureInfo.InvariantCulture);

        internal int CursorPosition
        {
            get => _lastStrLength;
            private set => _lastStrLength = value;
        }

        public AmountPicker(Context context) : base(context)
        {
        }
        public AmountPicker(Context context, string text) : base(context)
        {
        }
        public AmountPicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        public AmountPicker(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        #region Public

        /// <summary>
        /// Sets the control state to 0,00
        /// </summary>
        internal void ResetSign()
        {
            ApplySign(false);
        }

        /// <summary>
        /// Sets the control state to 0,00
        /// </summary>
        internal void ApplySign(bool setIntegerMode)
        {
            // Integer mode shows zero with the Standard format, and otherwise with Plain. The
            // typed digits and flags are then cleared, so the next key starts a new amount.
            SetText(setIntegerMode ? CreateAmount(ZERO, NULL, DisplayFormat.Standard) 
                : CreateAmount(ZERO, NULL, DisplayFormat.Plain));

            IntegerMode = setIntegerMode;
            _integerPart = "";
            _decimalPart = "";
            ComaMode = DecimalMode = false;
        }

        /// <summary>
        /// Every redraw goes through here, and the markup is handed to
        /// TextViewExtensions2.SetHtmlText.
        /// </summary>
        internal void SetText(string value)
        {
            TextViewExtensions2.SetHtmlText(this, value);
        }

        /// <summary>
        /// Sets an integer value to the textView
        /// </summary>
        /// <param name="value">Integer (10010)</param>
        internal void SetIntegerAmount(int value, bool toDoubleZeroDecimals = false)
        {
            // "F" on an int adds a decimal separator without group separators, so splitting on ','
            // or '.' leaves the whole digits at index 0 in any culture. For example, 10010 becomes
            // "10010.00", which splits into "10010" and "00".
            var splitValue = value.ToString("F").Split(new char[] {',', '.'});

            var intStr = core2.smobile.NumberFormatter.FormatWholeAmount(int.Parse(splitValue[0]));
            IntegerMode = true;
            SetText(CreateAmount(intStr, 
                "00", 
                toDoubleZeroDecimals ? DisplayFormat.SignOnly : DisplayFormat.Standard));

            if (toDoubleZeroDecimals)
            {
                _integerPart = splitValue[0];
                CursorPosition = Text.Length;
                return;
            }

            _integerPart = "";
            CursorPosition = 0;
        }

        /// <summary>
        /// Sets a decimal value to the textView
        /// </summary>
        /// <param name="value">Double (10010.00)</param>
        internal void SetAmount(double value, bool toInputIntegerPart = false)
        {
            // "F2" with the invariant culture has no group separators, so index 0 holds the whole
            // digits and index 1 the two decimals.
            var splitValue = value.ToString("F2", CultureInfo.InvariantCulture)
                .Split(new char[] { ',', '.' });

            // int.Parse throws if the whole part is beyond int range.
            var intStr = core2.smobile.NumberFormatter.FormatWholeAmount(int.Parse(splitValue[0]));
            IntegerMode = false;

            SetText(CreateAmount(intStr, splitValue[1], 
                toInputIntegerPart ? DisplayFormat.Positive : DisplayFormat.Plain));

            // Keeps both parts and sets DecimalMode and ComaMode, so further decimals are blocked
            // until a RemoveDigit. For example, 10010.5 keeps "10010" and "50".
            if (toInputIntegerPart)
            {
                _integerPart = splitValue[0];
                _decimalPart = splitValue[1];
                CursorPosition = Text.Length;
                ComaMode = DecimalMode = true;
                return;
            }

            _integerPart = "";
            _decimalPart = "";
            CursorPosition = 0;
            ComaMode = DecimalMode = false;
        }

        /// <summary>
        /// Adds a value to the string
        /// </summary>
        /// <param name="numeric"></param>
        internal void AppendDigit(int numeric)
        {
            // Ignores a zero typed while the view shows no text.
            if (Text.Length == 0 && numeric == 0) return;

            // Outside decimal mode the digit lands here and the next check returns.
            if (!DecimalMode && _integerPart.Length < MAX_POSITIONS)
                _integerPart += numeric.ToString();

            // ComaMode means both decimals are already entered, so the digit is dropped.
            if (!DecimalMode || ComaMode)
                return;

            if (_decimalPart.Length == 0)
            {
                _decimalPart = numeric.ToString();
                return;
            }

            // The second decimal completes the amount and sets ComaMode. For example, typing 1, 2,
            // decimal mode, 3, 4 gives "12" and "34".
            if (_decimalPart.Length == 1)
            {
                _decimalPart += numeric.ToString();
                ComaMode = true;
            }
        }

        /// <summary>
        /// Sets a state ready for a coma double input
        /// </summary>
        internal void EnableDecimalMode()
        {
            // Leaves any digits already typed unchanged.
            if (DecimalMode) return;

            DecimalMode = true;
        }

        internal void RemoveDigit()
        {
            if (Text.Length == 0) return;

            // Remove(0) on one decimal empties it, and Remove(1) on two keeps the first decimal.
            // With no decimals the view leaves decimal mode, so the next removal trims whole
            // digits. ComaMode is cleared in every case, so a second decimal can be typed again.
            if (DecimalMode)
            {
                switch (_decimalPart.Length)
                {
                    case 0:
                        DecimalMode = false;
                        break;
                    case 1:
                        _decimalPart = _decimalPart.Remove(0);
                        break;
                    case 2:
                        _decimalPart = _decimalPart.Remove(1);
                        break;
                }

                ComaMode = false;
                return;
            }

            // Does nothing when there are no whole digits.
            if (_integerPart.Length != 0)
            {
                _integerPart = _integerPart.Substring(0, _integerPart.Length - 1);
            }
        }

        internal double Refresh()
        {
            // Removes a single leading character when the whole digits begin with string-table
            // entry 70533 and more characters follow.
            if (_integerPart.StartsWith(StringTable.GetString(70533)))
            {
                if (_integerPart.Length > 1)
                    _integerPart = _integerPart.Remove(0, 1);
            }

            var iP = core2.smobile.NumberFormatter.FormatWholeAmount(int.Parse(IntegerPart));
            // Later checks override earlier ones. IntegerMode selects SignOnly. Empty whole digits
            // outside decimal mode select Standard or Plain. Decimal mode with no decimals selects
            // Negative, and ComaMode selects Positive.
            var typeMode = DecimalMode ? DisplayFormat.SplitDecimal : DisplayFormat.NegativeMarked;

            if (IntegerMode)
                typeMode = DisplayFormat.SignOnly;

            if (!DecimalMode && string.IsNullOrEmpty(_integerPart))
                typeMode = IntegerMode ? DisplayFormat.Standard : DisplayFormat.Plain;

            if (string.IsNullOrEmpty(_decimalPart) && DecimalMode)
                typeMode = DisplayFormat.Negative;

            if (ComaMode)
                typeMode = DisplayFormat.Positive;

            SetText(CreateAmount(iP, DecimalPart, typeMode));

            // The cursor goes to the end in decimal mode, and otherwise just after the formatted
            // whole part.
            CursorPosition = DecimalMode ? Text.Length : iP.Length;

            // The returned value is read from the digit fields, not from the displayed text.
            return Value;
        }

        #endregion

        /// <summary>
        /// Picks a string-table format for the display format and fills it with colour strings, the
        /// whole part and the decimals. Plain and Positive share a format string but use different
        /// colours, and Standard and SignOnly share another, with SignOnly passing no decimals.
        /// SplitDecimal passes each decimal character separately with a colour between them, so it
        /// needs at least two characters, which DecimalPart always supplies. An unmatched value
        /// returns null.
        /// </summary>
        private string CreateAmount(string intString, string decString, DisplayFormat typeText)
        {
            string results = null;

            switch (typeText)
            {
                case DisplayFormat.Plain:
                    results = string.Format(StringTable.GetString(70539), DecimalPlaceHolder, intString, decString);
                    break;
                case DisplayFormat.Negative:
                    results = string.Format(StringTable.GetString(70634), IntegerPlaceHolder, intString, DecimalPlaceHolder, decString);
                    break;
                case DisplayFormat.NegativeMarked:
                    results = string.Format(StringTable.GetString(69664), IntegerPlaceHolder, intString, DecimalPlaceHolder, decString);
                    break;
                case DisplayFormat.SplitDecimal:
                    results = string.Format(StringTable.GetString(69662), IntegerPlaceHolder, intString, decString[0], DecimalPlaceHolder, decString[1]);
                    break;
                case DisplayFormat.Positive:
                    results = string.Format(StringTable.GetString(70539), IntegerPlaceHolder, intString, decString);
                    break;
                case DisplayFormat.Standard:
                    results = string.Format(StringTable.GetString(69721), DecimalPlaceHolder, intString, decString);
                    break;
                case DisplayFormat.SignOnly:
                    results = string.Format(StringTable.GetString(69721), IntegerPlaceHolder, intString);
                    break;
            }
            
            return results;
        }

        private enum DisplayFormat
        {
            Plain,
            Negative,
            NegativeMarked,
            SplitDecimal,
            Positive,
            SignOnly,
            Standard,
        }
    }
}
