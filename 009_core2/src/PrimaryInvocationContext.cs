/*
 * A context that also remembers the presenter behind the primary flow; its constructor starts it
 * in mode OptionI.
 */
using core2;

internal class PrimaryInvocationContext : InvocationContext
{
  private BasePresenter m_primaryOrigin;

  public BasePresenter PrimaryOrigin { get { return this.m_primaryOrigin; } private set { this.m_primaryOrigin = value; } }

  public PrimaryInvocationContext(BasePresenter pPrimaryOrigin, BasePresenter pOrigin) : base(pOrigin)
  {
    this.PrimaryOrigin = pPrimaryOrigin;
    this.SetMode(ChoiceGroup.OptionI);
  }
}
