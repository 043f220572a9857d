// Stand-in for Xamarin.Forms.Platform.Android.ViewRenderer (Android host, not available here): the Android view that shows a Forms view; it holds the element and the native control, and setting the element runs OnElementChanged.
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class ViewRenderer<TView, TNativeView> : ViewGroup where TView : Xamarin.Forms.View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TView Element { get; private set; }

        public TNativeView Control { get; private set; }

        public void SetElement(TView element)
        {
            var oldElement = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<TView>(oldElement, element));
        }

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            AddView(control);
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
        }
    }
}
