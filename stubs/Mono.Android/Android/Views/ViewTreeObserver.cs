// Stand-in for Android.Views.ViewTreeObserver (Android host, not available here): tells its listeners when a layout pass changed the view tree.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> globalLayout = new List<IOnGlobalLayoutListener>();

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener victim)
        {
            globalLayout.Add(victim);
        }

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim)
        {
            globalLayout.Remove(victim);
        }

        internal void DispatchOnGlobalLayout()
        {
            foreach (IOnGlobalLayoutListener listener in globalLayout.ToArray())
            {
                listener.OnGlobalLayout();
            }
        }

        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }
    }
}
