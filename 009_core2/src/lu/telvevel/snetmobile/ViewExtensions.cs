using System.Web;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace lu.telvevel.snetmobile
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Implements a type safe ViewTag property getter.
        /// If interested in a subset of data use the non-generic version Tag.
        /// </summary>
        /// <param name="target"></param>
        /// <typeparam name="T"> Type of data associated with target. </typeparam>
        /// <returns> The stored data for the target view. Null if mismatched type or no data assigned </returns>
        public static T GetTag<T>(this View target) where T : class
        {
            // An untagged view gives null, not an exception.
            if (target.Tag == null)
            {
                return null;
            }
            // A tag set by SetTag with a different T fails this cast and gives null.
            JavaObjectWrapper<T> wrapper = target.Tag as JavaObjectWrapper<T>;
            if (wrapper != null)
            {
                return wrapper.Item;
            }
            return null;
        }
        
        /// <summary>
        /// Implement a type safe ViewTag property setter.
        /// Internally, the data is tagged to the target as a JavaObjectWrapper.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pValue"></param>
        /// <typeparam name="T"> Type of the value object being assigned. Can be any .net or java type. </typeparam>
        public static void SetTag<T>(this View target, T pValue) where T : class
        {
            // Replaces any existing tag, so this view can't keep a second tag this way.
            target.Tag = new JavaObjectWrapper<T>(pValue);
        }
    }

    /// <summary>
    /// Lets any .NET object be stored where Android needs a Java object, such as View.Tag.
    /// </summary>
    public class JavaObjectWrapper<T>: Java.Lang.Object where T : class
    {
        private T item;
        public T Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
                return;
            }
        }
        
        public JavaObjectWrapper(T pItem)
        {
            Item = pItem;
            return;
        }
    }
}
