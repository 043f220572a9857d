/*
 * Shows savings projects as cards with a progress bar tinted in the project's category colour. A
 * late goal adds a warning icon, and a reached goal adds a tinted checkmark and dims the left
 * icon. Clicking a card opens the project by its id, read from the project stored in the item
 * view's tag.
 */
namespace lu.telvevel.snetmobile
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using Android.Graphics;
    using Android.Support.V4.Content;
    using Android.Support.V7.Widget;
    using Android.Views;
    using core2;
    
    public class FinSitProjectAdapter : RecyclerView.Adapter
    {

        List<FinSitDashboardProductProject> mDatas;
        readonly Context context;

        public FinSitProjectAdapter(Context pContext, List<FinSitDashboardProductProject> pDatas)
        {
            context = pContext;
            mDatas = pDatas;            
        }

        public override int ItemCount
        {
            get
            {
                return mDatas.Count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.finsit_project_card, parent, false);
            return new ProgressRowHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ProgressRowHolder h = holder as ProgressRowHolder;
            FinSitDashboardProductProject c = mDatas[position];
            if (h != null)
            {
                // Math.Round uses banker's rounding, so 42.5 gives 42 and 43.5 gives 44.
                h.ProgressBar.Progress = (int)Math.Round(c.evolutionPercentage); 

                // Only LATE shows the exclamation icon; every other status hides it while keeping
                // its space.
                switch (c.goalStatus)
                {
                    case SavingGoalStatusEnum.LATE:
                        h.StatusIcon.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.exclamation));
                        h.StatusIcon.Visibility = ViewStates.Visible;
                        break;
                    default:
                        h.StatusIcon.Visibility = ViewStates.Invisible;
                        break;
                }
                // A null productName leaves the title text null.
                h.TitleLabel.Text = c.productName?.ProductLabel;
                var color = SColorsUtils.ForAndroid(SavingGoalCategoryExtensions.GetColor(c.savingGoalCategory), 255);
                ProgressBarExtensions.TintProgressForeground(h.ProgressBar, color);

                // The left icon is only replaced when the image content has bytes.
                if (c.imageContent.imageByteArray != null)
                {
                    ImageExtensions.SetImageBytes(h.LeftIcon, c.imageContent.imageByteArray, null, newWidth: 0);
                }

                switch (c.goalStatus)
                {
                    case SavingGoalStatusEnum.REACHED:
                        h.RightIcon.SetImageDrawable(ContextCompat.GetDrawable(this.context, Resource.Drawable.checkmark));   
                        h.LeftIcon.Alpha = 0.4f;
                        var drawable = h.RightIcon.Drawable;
                        // Mutate gives this drawable its own state, so the colour filter does not
                        // tint other users of the same checkmark resource.
                        drawable.Mutate();
                        drawable.SetColorFilter(new PorterDuffColorFilter(SColorsUtils.ForAndroid(SavingGoalCategoryExtensions.GetColor(c.savingGoalCategory), 255),
                            PorterDuff.Mode.SrcAtop));
                        break;
                    default:
                        // Clearing the right icon and restoring full alpha undoes the REACHED
                        // styling on a recycled holder.
                        h.RightIcon.SetImageDrawable(null);
                        h.LeftIcon.Alpha = 1f;
                        break;
                }
                h.ItemView.SetTag(c);
                // The handler is attached once per item view, because it reads the current project
                // from the tag at click time.
                if (!h.ItemView.HasOnClickListeners)
                {
                    h.ItemView.Click += ItemViewClick;
                }
            }
        }

        void ItemViewClick(object sender, System.EventArgs e)
        {
            FinSitDashboardProductProject d = (sender as View).GetTag<FinSitDashboardProductProject>();
            core2.smobile.Navigator.OpenPFMProject(d.id);
        }
    }
}
