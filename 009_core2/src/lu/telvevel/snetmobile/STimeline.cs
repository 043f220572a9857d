/*
 * Shows a header whose row of bullet images, one per step, marks progress through a sequence of
 * steps. Setup inflates the layout, picks a fixed height and finds the bullets by the ids ia1 to
 * iaN. The step methods then set or cross-fade each bullet among three drawables. Step ids are
 * 1-based: for id k, bullet k-1 is the current step.
 */
#pragma warning disable 1591

namespace lu.telvevel.snetmobile
{
	using static core2.smobile;


	public sealed class STimeline : SHeader
	{
		private const int TransitionTime = 600;

		private int headerHeight;

		private int stepCount;

		/// <summary>
		/// Stays -1 until a step is shown; a call repeating the last step id skips the animations.
		/// </summary>
		private int currentStep = -1;

		private global::Android.Widget.ImageView[] bullets;

		/// <summary>
		/// Judging by how the step methods use them, index 0 marks a step not yet reached, 1 the
		/// current step and 2 a finished one.
		/// </summary>
		private global::Android.Graphics.Drawables.Drawable[] bulletDrawables;

		internal STimeline(global::Android.Content.Context context, global::Android.Views.LayoutInflater inflater)
			: base(context, inflater)
		{
		}

		protected override int ComputeHeight(int maxChars)
		{
			this.Height = (HasBullets) ? this.headerHeight : base.ComputeHeight(maxChars);
			return this.Height;
		}

		public void InsertHeader(IHeaderContainer container, int layout, int nbSteps, int maxChars)
		{
			// When the header is already attached, it is neither set up again nor re-attached.
			if (IsAttached)
			{
				return;
			}

			this.Setup(layout, nbSteps, maxChars);
			container.AttachHeader();
		}

		private void Setup(int layout, int nbSteps, int maxChars)
		{
			this.stepCount = nbSteps;
			// Zero steps falls back to the base header through Init, without bullets.
			this.HasBullets = this.stepCount > 0;
			this.currentStep = -1;

			if (this.HasBullets == false)
			{
				Init(maxChars);
				return;
			}

			this.HeaderView = inflater.Inflate(layout, null);

			this.tvInstruction = this.HeaderView.FindViewById<global::Android.Widget.TextView>(Resource.Id.tvInstruction);
			int instruction;
			if (!AppSettings.af)
			{
				instruction = 1;
			}
			else
			{
				instruction = 0;
			}

			// Height depends on AppSettings.af and on whether maxChars is above 55. For example,
			// maxChars 60 without af gives 80dp, and maxChars 40 with af gives 55dp.
			if (instruction == 0)
			{
				this.headerHeight = (maxChars > 55) ? DimensionConverter.DpToPx(70) : DimensionConverter.DpToPx(55);
			}
			else
			{
				this.headerHeight = (maxChars > 55) ? DimensionConverter.DpToPx(80) : DimensionConverter.DpToPx(62);
			}

			this.HeaderView.LayoutParameters = new global::Android.Widget.FrameLayout.LayoutParams(global::Android.Widget.FrameLayout.LayoutParams.MatchParent, this.ComputeHeight(maxChars));

			this.bullets = new global::Android.Widget.ImageView[this.stepCount];

			int i = 1;
			while (true)
			{
				if (i <= this.stepCount)
				{
					// Each bullet id is resolved by name at run time; GetIdentifier returns 0 for
					// a name not in the package.
					var id = this.context.Resources.GetIdentifier("ia" + i.ToString(), "id", this.context.PackageName);
					this.bullets[i - 1] = this.HeaderView.FindViewById<global::Android.Widget.ImageView>(id);
					i++;
				}
				else
				{
					break;
				}

			}

			this.bulletDrawables = new global::Android.Graphics.Drawables.Drawable[]
			{
				global::Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.ic_status_white),
				global::Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.ic_status_turquoise),
				global::Android.Support.V4.Content.ContextCompat.GetDrawable(context, Resource.Drawable.ic_status_green),
			};
		}

		/// <summary>
		/// Stepping back to id k resets bullet k to not reached, fades bullet k-1 from finished to
		/// current, and sets bullet k-2 to finished. With 5 steps and k = 3, bullets 3, 2 and 1
		/// change. When k equals stepCount there is no bullet k, so that write is skipped.
		/// </summary>
		public void PrevStep(ITimelineStep step)
		{
			if (this.HeaderView == null || this.stepCount == 0)
			{
				return;
			}

			if (step.GetId() < 0 || step.GetId() > this.stepCount)
			{
				return;
			}

			if (this.currentStep != step.GetId())
			{
				if (step.GetId() < this.stepCount)
				{
					this.bullets[step.GetId()].SetImageDrawable(this.bulletDrawables[0]);
				}

				if (step.GetId() - 1 >= 0)
				{
					this.AnimateBullet(step.GetId() - 1, this.bulletDrawables[2], this.bulletDrawables[1], TransitionTime);
				}
			}

			// This sits outside the repeat check, so it runs even when the same step is shown
			// again.
			if (step.GetId() - 2 >= 0)
			{
				this.bullets[step.GetId() - 2].SetImageDrawable(this.bulletDrawables[2]);
			}

			this.SetInformations(step.GetInstruction(), step.GetTitle());
			this.currentStep = step.GetId();
		}

		public void NextStep(ITimelineStep step)
		{
			if (this.HeaderView == null || this.HasBullets == false || this.stepCount == 0)
			{
				return;
			}

			if (this.currentStep != step.GetId())
			{
				// For id k, bullet k-1 fades to current and bullet k-2 fades to finished. An id of
				// stepCount + 1 only finishes the last bullet.
				if (step.GetId() >= 1 && step.GetId() <= this.stepCount)
				{
					this.AnimateBullet(step.GetId() - 1, this.bulletDrawables[0], this.bulletDrawables[1], TransitionTime);
				}

				if (step.GetId() >= 2 && step.GetId() <= this.stepCount + 1)
				{
					this.AnimateBullet(step.GetId() - 2, this.bulletDrawables[1], this.bulletDrawables[2], TransitionTime);
				}
			}

			this.SetInformations(step.GetInstruction(), step.GetTitle());

			// A first step leaves currentStep unchanged, so the same id still animates on the next
			// call.
			if (step.IsFirstStep == false)
			{
				this.currentStep = step.GetId();
			}
		}

		public void ValidateStep(ITimelineStep step)
		{
			if ((this.stepCount != 0) == false)
			{
				return;
			}
			// Indexes bullets[id - 1] directly, so the id must lie between 1 and stepCount.
			this.AnimateBullet(step.GetId() - 1, this.bulletDrawables[1], this.bulletDrawables[2], TransitionTime);
		}

		public void ValidatePreviousSteps()
		{
			for (int i = 0; i < this.stepCount - 1; i++)
			{
				this.bullets[i].SetImageDrawable(this.bulletDrawables[2]);
			}
		}

		public void ValidateAllSteps()
		{
			for (int i = 0; i < this.stepCount; i++)
			{
				this.bullets[i].SetImageDrawable(this.bulletDrawables[2]);
			}
		}

		private void AnimateBullet(int id, global::Android.Graphics.Drawables.Drawable from, global::Android.Graphics.Drawables.Drawable to, int time = 600)
		{
			// TransitionDrawable fades from its first layer to its second over the given time in
			// milliseconds.
			global::Android.Graphics.Drawables.TransitionDrawable transition = new global::Android.Graphics.Drawables.TransitionDrawable(new global::Android.Graphics.Drawables.Drawable[] { from, to });
			(this.bullets[id]) ?.SetImageDrawable(transition);
			transition.StartTransition(time);
		}
	}
}
