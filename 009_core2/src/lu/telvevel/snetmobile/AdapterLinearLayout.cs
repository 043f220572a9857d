/*
 * A LinearLayout that builds one child per adapter item in a single pass and can be set to ignore
 * touches. SetAdapter creates every item view with no recycled view. Nothing here listens for
 * adapter changes, so new data appears only when SetAdapter is called again.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class AdapterLinearLayout : LinearLayout
    {
        private BaseAdapter adapter;
        public bool Touchable
        {
            get
            {
                return this.touchable;
            }
            set
            {
                this.touchable = value;
            }
        }

        /// <summary>
        /// Starts as true in every constructor.
        /// </summary>
        private bool touchable;

        public AdapterLinearLayout(Context context) : base(context)
        {
            this.touchable = true;
        }

        public AdapterLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.touchable = true;
        }

        public AdapterLinearLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            this.touchable = true;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // When Touchable is false, this layout's own touch handling is skipped and false is
            // returned. The override covers only this layout, not its children.
            return this.Touchable && base.OnTouchEvent(e);
        }

        public void SetAdapter(BaseAdapter pAdapter, bool removeChildrenViewsBefore = true)
        {
            // Passing false appends the new views after the existing children.
            if (removeChildrenViewsBefore)
            {
                base.RemoveAllViews();
            }
            this.adapter = pAdapter;
            for (int i = 0; i < this.adapter.Count; i++)
            {
                // Passing a null convertView makes the adapter build every view fresh. An adapter
                // with a count of zero adds nothing.
                base.AddView(this.adapter.GetView(i, null, this));
            }
        }
    }
}
