/*
 * Draws a thin header with one ProgressBar per step and moves the bars as the user walks through
 * the steps. A step's id from ITimelineStep.GetId() is the zero-based bar index, and every bar
 * counts in units of ProgressStep, so a bar with maxProgress 3 has Max 300 and each move forward
 * or back shifts it by 100. InsertHeader must run first to build the bars; later calls only change
 * progress, animated over 400 ms from the bar's current value.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Animation;
using Android.Views.Animations;
using core2;

namespace lu.telvevel.snetmobile
{
    public sealed class SProgressTimeline : SHeader
    {
        private int stepCount;
        private const int ProgressStep = 100;
        private ProgressBar[] bullets;

        #region METHODS
        internal SProgressTimeline(Context context, LayoutInflater inflater) : base(context, inflater)
        {
        }
        #endregion
        #region OVERRIDE
        public void InsertHeader(IHeaderContainer container, int layout, int nbSteps, int[] maxProgress)
        {
            // An attached header is not rebuilt.
            if (IsAttached)
            {
                return;
            }
            // Set before BuildHeader, which uses Height for the header's layout parameters.
            Height = DimensionConverter.DpToPx(25);
            BuildHeader(layout, nbSteps, maxProgress);
            container.AttachHeader();
        }
        public void PrevStep(ITimelineStep step)
        {
            // Only ids that index an existing bullet are accepted.
            if (HeaderView == null || stepCount == 0 || step.GetId() < 0 || step.GetId() >= stepCount)
            {
                return;
            }

            // Only a bar above zero steps back, so a bar at 300 goes to 200.
            if (bullets[step.GetId()].Progress > 0)
            {
                AnimateProgress(bullets[step.GetId()], bullets[step.GetId()].Progress - ProgressStep);
            }
        }

        public void SetProgress(int progress, ITimelineStep step, bool animate = true)
        {
            // Bars before the step are filled at once, skipping full ones; the step's own bar gets
            // progress units, so progress 2 gives 200.
            for (int i = 0; i < step.GetId(); i++)
            {
                var max = bullets[i].Max;
                var current = bullets[i].Progress;
                if (max == current)
                {
                    continue;
                }
                bullets[i].Progress = bullets[i].Max;
            }

            if (animate)
            {
                AnimateProgress(bullets[step.GetId()], progress * ProgressStep);
            }
            else
            {
                bullets[step.GetId()].Progress = progress * ProgressStep;
            }
        }

        public void NextStep(ITimelineStep step)
        {
            if (HeaderView == null || !HasBullets || stepCount == 0)
            {
                return;
            }
            // With maxProgress {3, 2}, NextStep on id 1 animates bar 0 to 300 and bar 1 from 0 to
            // 100.
            for (int i = 0; i < step.GetId(); i++)
            {
                AnimateProgress(bullets[i], bullets[i].Max);
            }
            // A full bar is not pushed past its Max.
            if (bullets[step.GetId()].Max > bullets[step.GetId()].Progress)
            {
                AnimateProgress(bullets[step.GetId()], bullets[step.GetId()].Progress + ProgressStep);
            }
        }

        public void ValidateStep(ITimelineStep step, bool animate = true)
        {
            if (stepCount == 0)
            {
                return;
            }
            if (animate)
            {
                AnimateProgress(bullets[step.GetId()], bullets[step.GetId()].Max);
            }
            else
            {
                bullets[step.GetId()].Progress = bullets[step.GetId()].Max;
            }

        }
        #endregion
        #region PRIVATE

        private void BuildHeader(int layout, int nbSteps, int[] maxProgress)
        {
            stepCount = nbSteps;
            // Zero steps leaves an empty bar array, and PrevStep, NextStep and ValidateStep then
            // return at once.
            HasBullets = stepCount > 0;
            HeaderView = inflater.Inflate(layout, null);
            HeaderView.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, Height);
            bullets = new ProgressBar[stepCount];
            for (int i = 1; i <= stepCount; i++)
            {
                // Layout ids are numbered from 1, so oo_progress_timeline_1 fills bullets[0]; the
                // layout needs one such bar and maxProgress one entry for each step.
                int progressId = context.Resources.GetIdentifier("oo_progress_timeline_" + i.ToString(), "id", context.PackageName);
                bullets[i - 1] = HeaderView.FindViewById<ProgressBar>(progressId);
                bullets[i - 1].Progress = 0;
                bullets[i - 1].Max = maxProgress[i - 1] * ProgressStep;
                ProgressBarExtensions.TintProgressForeground(bullets[i - 1], SColorsUtils.ForAndroid(SColors.White));
            }
        }

        #endregion

        #region HELPER
        internal void AnimateProgress(ProgressBar bar, int progress)
        {
            ProgressAnimation anim = new ProgressAnimation(bar, bar.Progress, progress);
            anim.Duration = 400;
            bar.StartAnimation(anim);
        }

        #endregion

    }
}
