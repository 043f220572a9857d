using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace lu.telvevel.snetmobile
{

	/// <summary>
	/// Class to automatically change the color of a stateful (StateList) Drawable, when the state changes.
	/// </summary>
	public class ColorFilteredStateDrawable : StateListDrawable
	{

		/// <summary>
		/// The colors.
		/// </summary>
		private Android.Graphics.Color[] colors;

		/// <summary>
		/// All possible states.
		/// </summary>
		private int[][] states;

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorFilteredStateDrawable"/> class.
		/// </summary>
		/// <param name="drawable">Drawable base object.</param>
		/// <param name="states">States.</param>
		/// <param name="colors">Colors.</param>
		public ColorFilteredStateDrawable(Drawable drawable, int[][] states, Android.Graphics.Color[] colors)
		{
			// Mutate keeps the filter set below from spreading to other drawables that share state
			// with the one passed in.
			drawable.Mutate();
			this.states = states;
			this.colors = colors;
			for (int i = 0; i < states.Length; i++)
			{
				// The same drawable is added under every state, so only the colour filter changes
				// between states.
				AddState(states[i], drawable);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is stateful.
		/// </summary>
		/// <value><c>true</c> if this instance is stateful; otherwise, <c>false</c>.</value>
		public override bool IsStateful => true;

		/// <summary>
		/// Raises the state change event.
		/// </summary>
		/// <param name="pStates">P states.</param>
		protected override bool OnStateChange(int[] pStates)
		{
			if (states != null)
			{
				// The first matching state set wins, and colors[i] has to line up with states[i].
				for (int i = 0; i < states.Length; i++)
				{
					if (StateSet.StateSetMatches(states[i], pStates))
					{
						SetColorFilter(colors[i], PorterDuff.Mode.SrcIn);
						return base.OnStateChange(pStates);
					}
				}
				// When no state set matches, the filter is removed and the drawable's own colours
				// show.
				ClearColorFilter();
			}
			return base.OnStateChange(pStates);
		}
	}
}
