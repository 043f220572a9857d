/*
 * Feeds a grid of single-choice options from a list that the adapter shares with its caller and
 * changes in place. Each cell shows the translated value, the item's image and a marker drawable
 * chosen by its Selected flag. Clicking a cell clears the first selected item, selects the clicked
 * one, redraws the whole grid and then calls the optional change callback.
 */
using System;
using System.Collections.Generic;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;

namespace lu.telvevel.snetmobile
{
    public class OoBinaryChoiceGridAdapter : BaseAdapter
    {
        private readonly List<OoBinaryChoiceItem> items;
        private readonly System.Action onResponseChanged;

        public OoBinaryChoiceGridAdapter(List<OoBinaryChoiceItem> pList, System.Action pOnResponseChanged)
        {
            items = pList;
            onResponseChanged = pOnResponseChanged;
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                // A recycled cell is reused as is, and every field below is rebound so nothing
                // from its previous position remains.
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_binary_choice_item, parent, false);
            }
            LinearLayout mainContainer = convertView.FindViewById<LinearLayout>(Resource.Id.ynity);
            ImageView imageView = convertView.FindViewById<ImageView>(Resource.Id.yezrr);
            TextView textView = convertView.FindViewById<TextView>(Resource.Id.yhhwt);
            ImageView imageView2 = convertView.FindViewById<ImageView>(Resource.Id.yfbcv);
            OoBinaryChoiceItem item = items[position];
            textView.Text = TranslationExtensions.Translate(item.Value, Dict.Main);
            imageView.SetImageDrawable(ContextCompat.GetDrawable(smobile.CurrentActivity, SImagesUtils.GetIdentifier(item.Image, smobile.CurrentActivity)));
            mainContainer.Tag = position;
            // Removing before adding keeps a reused cell at one handler; the position is read back
            // from Tag at click time.
            mainContainer.Click -= new EventHandler(OnItemClick);
            mainContainer.Click += new EventHandler(OnItemClick);
            imageView2.SetImageDrawable(ContextCompat.GetDrawable(smobile.CurrentActivity, item.Selected ? Resource.Drawable.rsx_button_actif : Resource.Drawable.rsx_button));
            return convertView;
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            OoBinaryChoiceItem item = this.items[(int)(sender as View).Tag];
            // With item 0 selected, a click on 2 clears 0 and sets 2; clicking the selected cell
            // clears and re-sets it, so it stays selected.
            OoBinaryChoiceItem previous = this.items.Find((param) => param.Selected);
            if (previous != null)
            {
                previous.Selected = false;
            }
            item.Selected = true;
            NotifyDataSetChanged();
            // The callback may be null, and the grid is redrawn either way.
            System.Action action = this.onResponseChanged;
            if (action == null)
            {
                return;
            }
            action.Invoke();
        }
    }
}
