/*
 * List adapters for two bottom-menu lists. BMStepAdapter draws a run of steps, each with an icon,
 * a title and a description. It uses each item's position to choose which of three connector views
 * are visible. BMCreditorAdapter draws one plain text row for each string. Both reuse a recycled
 * row when one is given and inflate a new one otherwise, and both use the list index as the item
 * id.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.App;
using core2;
using Android.Text;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class BMStepAdapter : BaseAdapter<StepItem>
    {
        private List<StepItem> stepList;
        private Activity context;
        /// <summary>
        /// Holds only the icon of the row drawn last; it is overwritten on every GetView call.
        /// </summary>
        private SImages icon;

        /// <summary>
        /// Initializes a new instance of the <see cref="BMStepAdapter"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="items">Items.</param>
        public BMStepAdapter(Activity context, List<StepItem> items)
        {
            this.context = context;
            this.stepList = items;
        }

        /// <summary>
        /// Gets the <see cref="StepItem"/> at the specified position.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <value>The <see cref="StepItem"/>.</value>
        public override StepItem this[int position]
        {
            get
            {
                return stepList[position];
            }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public override int Count
        {
            get
            {
                return stepList.Count;
            }
        }

        /// <summary>
        /// Gets the item identifier.
        /// </summary>
        /// <returns>The item identifier.</returns>
        /// <param name="position">Position.</param>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Convert view.</param>
        /// <param name="parent">Parent.</param>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // The item is read straight from the list, so a position outside it throws.
            var item = stepList[position];
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.step_item, null);
            }
            // Each case sets all three connector views, because a recycled row may still carry the
            // visibility of another position. A value outside these three cases leaves the
            // recycled state unchanged.
            switch (item.Position)
            {
                case StepPosition.Top:

                    // Top hides only v_step_top; the two middle pieces stay visible.
                    view.FindViewById(Resource.Id.v_step_top).Visibility = Android.Views.ViewStates.Invisible;
                    view.FindViewById(Resource.Id.v_step_middle_down).Visibility = Android.Views.ViewStates.Visible;
                    view.FindViewById(Resource.Id.v_step_middle_up).Visibility = Android.Views.ViewStates.Visible;

                    break;
                case StepPosition.Middle:

                    view.FindViewById(Resource.Id.v_step_top).Visibility = Android.Views.ViewStates.Visible;
                    view.FindViewById(Resource.Id.v_step_middle_down).Visibility = Android.Views.ViewStates.Visible;
                    view.FindViewById(Resource.Id.v_step_middle_up).Visibility = Android.Views.ViewStates.Visible;

                    break;
                case StepPosition.Bottom:

                    view.FindViewById(Resource.Id.v_step_top).Visibility = Android.Views.ViewStates.Visible;
                    view.FindViewById(Resource.Id.v_step_middle_down).Visibility = Android.Views.ViewStates.Visible;
                    // Bottom mirrors Top: here v_step_middle_up is the hidden piece, while
                    // v_step_top is visible.
                    view.FindViewById(Resource.Id.v_step_middle_up).Visibility = Android.Views.ViewStates.Invisible;

                    break;
            }
            icon = item.Icon;

            // SImagesUtils turns the icon enum into a drawable resource id, and ContextCompat then
            // loads that drawable for the activity.
            view.FindViewById<ImageView>(Resource.Id.step_icon).SetImageDrawable(ContextCompat.GetDrawable(context, SImagesUtils.GetIdentifier(icon, context)));
            view.FindViewById<TextView>(Resource.Id.step_title).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.step_description).Text = item.Description;
            return view;
        }
    }

    /// <summary>
    /// Simpler adapter: one text row for each string, with no styling that depends on position.
    /// </summary>
    public class BMCreditorAdapter : BaseAdapter<string>
    {
        private readonly List<string> items;
        private readonly Activity context;

        public BMCreditorAdapter(Activity context, List<string> items)
        {
            this.context = context;
            this.items = items;
        }

        public override string this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            var item = items[position];
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.domiciliation_publishing_house_item, null);
            }
            // ToString on a string returns the string itself, so the row shows the item text
            // unchanged.
            view.FindViewById<TextView>(Resource.Id.publishingHouse).Text = item.ToString();

            return view;
        }
    }
}
