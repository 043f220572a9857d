/*
 * Small modal base for accepting conditions. Subclasses define acceptance, while declining stops
 * the navigation chain and then reports false to the optional completion.
 */
using System;
using core2;

internal abstract class ConditionsModalBase : ScreenBase3<IViewPresenter>, IScreen, IModalSmall
{
	protected readonly Action<bool> completion;

	public abstract void OnAcceptConditions();

	public ConditionsModalBase(Action<bool> completion, IViewPresenter view)
		: base(view)
	{
		this.completion = completion;
	}

	public void DeclineConditions()
	{
		StopNavigationChain(null);
		completion?.Invoke(false);
	}

	protected override void CreateNavigationEvent()
	{
	}
}
