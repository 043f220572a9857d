/*
 * Detects the soft keyboard on each global layout pass by measuring how far the visible window
 * frame ends above the root view's bottom. Callbacks fire only when that state flips, and any
 * exception in the pass, including from a callback, is swallowed.
 */
using Android.Views;
using Android.Graphics;
using System;

namespace lu.telvevel.snetmobile
{
    public sealed class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        /// <summary>
        /// 128 dp, converted to pixels on every pass.
        /// </summary>
        private static int DisplayHeightThreshold = 128;
        
        private readonly Action onShow;
        private readonly Action onHide;
        /// <summary>
        /// Starts false, so a first pass with the keyboard hidden fires nothing.
        /// </summary>
        private bool userVisible;
        private View ContentView;
        /// <summary>
        /// Triggers onShow and onHide when the soft keyboard becomes shown or hidden, respectively.
        /// </summary>
        public GlobalLayoutListener(View pView, Action pOnShowCallback, Action pOnHideCallBack)
        {
            ContentView = pView;
            onShow = pOnShowCallback;
            onHide = pOnHideCallBack;
        }

        public void OnGlobalLayout()
        {
            try
            {
                Rect displayFrame = new Rect();
                ContentView.GetWindowVisibleDisplayFrame(displayFrame);
                // Example: root height 2000 px, frame bottom 1200 px, so the 800 px gap beats 128
                // dp at density 3 (384 px) and counts as shown; a 126 px navigation bar gap does
                // not.
                bool displayIsShown = ContentView.RootView.Height - displayFrame.Bottom > DimensionConverter.DpToPx(DisplayHeightThreshold);

                bool oldUserVisible = userVisible;
                bool newUserVisible = displayIsShown;

                if (oldUserVisible != newUserVisible)
                {
                    // Updated before the callback runs, so a callback that throws does not fire
                    // again on the next pass.
                    userVisible = newUserVisible;
                    if (newUserVisible)
                    {
                        // Keyboard is shown
                        onShow();
                    }
                    else
                    {
                        // Keyboard is hidden
                        onHide();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }     
}
