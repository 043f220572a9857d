/*
 * Shows one question step as a list: a title row with the translated step label, one row for each
 * proposal, and a final footnote row. Positions map to proposals with an offset of one, so a step
 * with three proposals has five rows, proposals at 1 to 3 and the footnote at 4. A click on a
 * proposal row passes that OoPackageItem to packageAction, and a click on the footnote row calls
 * noPackageAction; the adapter keeps no selection of its own.
 */
using System;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;
using Java.Lang;
using Java.Util;

namespace lu.telvevel.snetmobile
{
    public class OoPackageAdapter : RecyclerView.Adapter
    {
        #region ATTRIBUTES
        private readonly OoQuestionViewModel step;
        private readonly Action<OoPackageItem> packageAction;
        private readonly Action noPackageAction;
        #endregion
        #region PROPERTIES
        public override int ItemCount
        {
            get
            {
                // The title and footnote rows are added to the proposal count, so with no
                // proposals there are two rows, the title at 0 and the footnote at 1.
                return step.Proposals.Count + 2;
            }
        }
        #endregion
        #region CONSTRUCTOR
        public OoPackageAdapter(OoQuestionViewModel pStep, Action<OoPackageItem> pAction, Action pNoPackageAction)
        {
            step = pStep;
            packageAction = pAction;
            noPackageAction = pNoPackageAction;
        }
        #endregion

        #region METHODS
        #region PRIVATE
        private bool IsTitle(int position)
        {
            return position == 0;
        }

        private bool IsPackage(int position)
        {
            // Callers must pass a position from 1 to Proposals.Count, since position 0 would index
            // -1.
            return step.Proposals[position - 1] is OoPackageItem;
        }

        private bool IsFootnote(int position)
        {
            return position == step.Proposals.Count + 1;
        }
        #endregion

        #region OVERRIDE
        public override int GetItemViewType(int position)
        {
            // The footnote test comes first because IsPackage on the last position would index one
            // past the list, and the title test before IsPackage keeps position 0 from indexing
            // -1.
            if (IsFootnote(position))
            {
                return 2;
            }
            else if (IsTitle(position))
            {
                return 0;
            }
            else
            {
                if (IsPackage(position))
                {
                    return 1;
                }
            }

            return -1;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case 0:
                    return new TitleSubtitleImageHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_package_title, parent, false));
                case 1:
                    return new ConstraintRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_package_item, parent, false));
                case 2:
                    return new LabelViewHolder2(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_package_footnote, parent, false));
                default:
                    return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            switch (holder.ItemViewType)
            {
                case 0:
                    BindTitle(holder);
                    break;
                case 1:
                    BindPackage(holder, position);
                    break;
                case 2:
                    BindFootnote(holder, position);
                    break;
            }
        }
        #endregion

        private void BindTitle(RecyclerView.ViewHolder viewHolder)
        {
            var holder = viewHolder as TitleSubtitleImageHolder;

            // The title layout's own title and icon are hidden; only the subtitle shows, in black,
            // holding the step label.
            holder.TitleLabel.Visibility = ViewStates.Gone;
            holder.SubtitleLabel.Text = TranslationExtensions.Translate(step.Label, Dict.Main);
            holder.SubtitleLabel.SetTextColor(SColorsUtils.ForAndroid(SColors.Black));
            holder.Icon.Visibility = ViewStates.Gone;
        }

        private void BindFootnote(RecyclerView.ViewHolder viewHolder, int position)
        {
            var holder = viewHolder as LabelViewHolder2;

            holder.label.Text = TranslationExtensions.Translate("_Je ne sais pas, je passe ce choix_", Dict.Oo);
            // Removing before adding keeps a rebound row at one handler.
            holder.ItemView.Click -= OnNoPackageClick;
            holder.ItemView.Click += OnNoPackageClick;
        }

        private void BindPackage(RecyclerView.ViewHolder viewHolder, int position)
        {
            var holder = viewHolder as ConstraintRowHolder;
            var item = step.Proposals[position - 1] as OoPackageItem;

            holder.TitleLabel.Text = TranslationExtensions.Translate(item.Title, Dict.Main);

            if (string.IsNullOrEmpty(item.Subtitle))
            {
                // A recycled row may arrive with its subtitle hidden, so the else branch sets it
                // visible again.
                holder.SubtitleLabel.Visibility = ViewStates.Gone;
            }
            else
            {
                holder.SubtitleLabel.Visibility = ViewStates.Visible;
                holder.SubtitleLabel.Text = TranslationExtensions.Translate(item.Subtitle, Dict.Main);
                // When a subtitle shows, the description's bottom constraint is removed by cloning
                // the row's constraints, clearing that one and applying them back to the same
                // layout.
                var set = new Android.Support.Constraints.ConstraintSet();
                set.Clone(holder.Layout);
                set.Clear(Resource.Id.oo_package_item_description, Android.Support.Constraints.ConstraintSet.Bottom);
                set.ApplyTo(holder.Layout);
            }

            holder.Icon.SetImageDrawable(ContextCompat.GetDrawable(smobile.AppContext, SImagesUtils.GetIdentifier(item.Image, smobile.AppContext)));
            holder.Layout.Click -= OnPackageClick;
            holder.Layout.Click += OnPackageClick;
            // Stores the adapter position; OnPackageClick subtracts one, so Tag 2 selects
            // Proposals[1].
            holder.Layout.Tag = position;
        }

        private void OnPackageClick(object sender, EventArgs e)
        {
            OoPackageItem item = step.Proposals[(int)(sender as View).Tag - 1] as OoPackageItem;

            // The item is looked up at click time, so it comes from the current proposal list.
            packageAction(item);
        }

        private void OnNoPackageClick(object sender, EventArgs e)
        {
            noPackageAction();
        }
        #endregion
    }
}
