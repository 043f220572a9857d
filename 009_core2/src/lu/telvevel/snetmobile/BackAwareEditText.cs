/*
 * An EditText that reports both the keyboard's Done action and the Back key through one
 * BackPressed event, and on Next shows the keyboard for the view named by NextFocusDownId.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;

namespace lu.telvevel.snetmobile
{
    public class BackAwareEditText : EditText
    {
        public event Action BackPressed;

        public BackAwareEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
        public BackAwareEditText(Context context) : base(context) {}
        public BackAwareEditText(Context context, IAttributeSet attrs) : base(context, attrs) {}
        public BackAwareEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {}

        /// <summary>
        /// Done and Next are handled here without the base handler; other actions keep the default
        /// behavior. Next does nothing if the root view has no view with NextFocusDownId.
        /// </summary>
        public override void OnEditorAction(ImeAction actionCode)
        {
            switch (actionCode)
            {
                case ImeAction.Done:
                    BackPressed?.Invoke();
                    break;

                case ImeAction.Next:
                    var goToView = RootView.FindViewById(NextFocusDownId);

                    if (goToView != null)
                        smobile.PlatformService.ShowKeyboard(goToView, smobile.CurrentActivity);
                    break;

                default:
                    base.OnEditorAction(actionCode);
                    break;
            }
        }

        /// <summary>
        /// Sees Back before the keyboard does. Only the key-up raises the event, so one press fires
        /// it once, and the base result is still returned, so the key is not consumed here.
        /// </summary>
        public override bool OnKeyPreIme(Keycode keyCode, KeyEvent e)
        {
            
            if (keyCode == Keycode.Back)
            {
                if (e.Action == KeyEventActions.Up && BackPressed != null)
                    BackPressed();
            }

            return base.OnKeyPreIme(keyCode, e);
        }
    }
}
