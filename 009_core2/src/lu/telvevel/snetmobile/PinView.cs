/*
 * A four-digit PIN entry pad: ten digit buttons append to the entered PIN, four indicator images
 * fill as digits arrive, and a clear button, hidden while the entry is empty, resets everything.
 * When the fourth digit arrives the PIN goes to the validator and then to the success or failure
 * callback. Neither callback path resets the entry; only WrongPin, which also shakes the
 * indicators, or the clear button does. FillPincodeView shows all four filled without touching the
 * PIN.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using core2;


namespace lu.telvevel.snetmobile
{
    public sealed class PinView : DispatcherLayout
    {
        /// <summary>
        /// CheckPin does nothing unless this and both callbacks are non-null.
        /// </summary>
        private           Func <String, Boolean> validator;
        private readonly  Action <String>        onSuccess;
        private readonly  Action <String>        onFailure;
        /// <summary>
        /// Starts empty; each digit adds one character and ResetPin empties it again.
        /// </summary>
        private           String                 pin = String.Empty;
        private readonly  Animation              shakeAnimation;

        private  ImageView           indicatorOne;
        private  ImageView           indicatorTwo;
        private  ImageView           indicatorThree;
        private  ImageView           indicatorFour;
        private  TextView            clearButton;
        private  Context             context;

        internal PinView(Context context, Func <String, Boolean> validator, Action <String> onSuccess, Action <String> onFailure, String label = null) :
        base(context)
        {
            this.validator      = validator;
            this.onSuccess      = onSuccess;
            this.onFailure      = onFailure;
            // Loaded once and replayed on the indicator row by WrongPin.
            this.shakeAnimation = AnimationUtils.LoadAnimation(context, Resource.Animation.shake);

            Initialize(context);
        }

        /// <summary>
        /// Inflates pin_view into this view and wires the buttons; the clear button's label is
        /// looked up and translated.
        /// </summary>
        private void
        Initialize(Context context)
        {
            this.context = context;

            ((LayoutInflater)(this.context.GetSystemService(Context.LayoutInflaterService))).Inflate(Resource.Layout.pin_view, this, true);

                this.indicatorOne   = base.FindViewById<ImageView>(Resource.Id.pin_indicator_one);
                this.indicatorTwo   = base.FindViewById<ImageView>(Resource.Id.pin_indicator_two);
                this.indicatorThree = base.FindViewById<ImageView>(Resource.Id.pin_indicator_three);
                this.indicatorFour  = base.FindViewById<ImageView>(Resource.Id.pin_indicator_four);
                this.clearButton    = base.FindViewById<TextView>(Resource.Id.pin_clear_button);
                this.clearButton.Text = TranslationExtensions.Translate(StringTable.GetString(95997), Dict.Main);
        clearButton.Click += OnClearClick;
                clearButton.Visibility = ViewStates.Invisible;

            // Buttons are looked up by the resource names button0 to button9; a missing id makes
            // FindViewById return null and the Click subscription throws.
            for (int digit = 0; digit <= 9; digit++)
            {
                Int32      buttonId = this.Resources.GetIdentifier("button" + digit.ToString(), "id", this.context.PackageName);

                TextView   button = base.FindViewById<TextView>(buttonId);

                button.Click += delegate
                {
                    // The digit is parsed from the button's own text, so each button must show its
                    // digit as text.
                    this.AddDigit(Int32.Parse(button.Text));
                };
            }
        }

        private void
        AddDigit(Int32 digit)
        {
            pin = (pin != null) ? pin + digit.ToString() : digit.ToString();

            // Only the indicator for the new length is filled, since earlier ones stay filled;
            // after 1, 2, 3 the PIN is "123" and three indicators are filled. The first digit also
            // reveals the clear button.
            switch (pin.Length)
            {
                case 1:
                    clearButton.Visibility = ViewStates.Visible;
                    this.indicatorOne.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
                    break;
                case 2:
                    this.indicatorTwo.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
                    break;
                case 3:
                    this.indicatorThree.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
                    break;
                case 4:
                    this.indicatorFour.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
                    break;
            }

            // The check runs once, exactly at four digits; further presses lengthen pin past four
            // with no indicator change and no new check until ResetPin.
            if (pin.Length == 4)
            {
                this.CheckPin();
            }
        }

        /// <summary>
        /// Changes only the images; pin and the clear button keep their state.
        /// </summary>
        public  void
        FillPincodeView()
        {
            this.indicatorOne.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
            this.indicatorTwo.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
            this.indicatorThree.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
            this.indicatorFour.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_filled));
        }

        private  void
        ResetPin()
        {
            // Empties the entry and all indicators, and hides the clear button again.
            pin = String.Empty;

            this.indicatorOne.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_empty));
            this.indicatorTwo.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_empty));
            this.indicatorThree.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_empty));
            this.indicatorFour.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.pin_indicator_empty));

            clearButton.Visibility = ViewStates.Invisible;
        }

        private void
        CheckPin()
        {
            // The length test repeats AddDigit's, so a direct call with a partial PIN does
            // nothing.
            if (onSuccess != null && onFailure != null && validator != null && pin.Length == 4)
            {
                if (validator.Invoke(pin))
                {
                    onSuccess.Invoke(pin);
                }
                else
                {
                    onFailure.Invoke(pin);
                }
            }
        }

        /// <summary>
        /// Called from outside; the failure callback alone does not clear or shake the view.
        /// </summary>
        public  void
        WrongPin()
        {
            base.FindViewById<LinearLayout>(Resource.Id.pin_indicators).StartAnimation(shakeAnimation);
            this.ResetPin();
        }

        private void
        OnClearClick(Object sender, EventArgs args)
        {
            this.ResetPin();
        }
    }
}
