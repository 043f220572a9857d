/*
 * Carries what a flow started by a presenter needs: the originating presenter, a source, a mode, a
 * redirection target and bundle, an optional open bank route, options and a Completed callback.
 * Several setters are private, so most values arrive through the Set methods or ApplyRedirection.
 * The mode predicates group ChoiceGroup values, and OptionG counts as both primary and active.
 */
using System;

using core2;

internal class InvocationContext
{
  private BasePresenter m_origin;
  private ChoiceGroup m_mode;
  private InvokationSource m_invokingSource;
  private PushInfo m_context;
  private OpenBankResponseHandler m_route;
  private RegulatoryRedirectBase m_options;
  private RedirectionBundle m_redirectionBundle;
  private RedirectionTarget m_redirectionTarget;
  public Action Completed;

  public BasePresenter Origin { get { return this.m_origin; } private set { this.m_origin = value; } }
  public ChoiceGroup Mode { get { return this.m_mode; } set { this.m_mode = value; } }
  public InvokationSource Source { get { return m_invokingSource; } protected set { m_invokingSource = value; } }
  public PushInfo Context { get { return this.m_context; } private set { this.m_context = value; } }
  public OpenBankResponseHandler Route { get { return this.m_route; } private set { this.m_route = value; } }
  public RegulatoryRedirectBase Options { get { return this.m_options; } set { this.m_options = value; } }
  public RedirectionBundle Bundle { get { return this.m_redirectionBundle; } private set { this.m_redirectionBundle = value; } }
  public RedirectionTarget Target { get { return this.m_redirectionTarget; } private set { this.m_redirectionTarget = value; } }

  public InvocationContext(BasePresenter pOrigin)
  {
    this.Origin = pOrigin;
  }

  public InvocationContext(BasePresenter pOrigin, InvokationSource pInvokingSource)
  {
    this.Origin = pOrigin;
    this.Source = pInvokingSource;
  }

  public void SetMode(ChoiceGroup pMode)
  {
    this.Mode = pMode;
  }

  public void SetSource(InvokationSource pSource)
  {
    this.Source = pSource;
  }

  public void SetTarget(RedirectionTarget pTarget)
  {
    this.Target = pTarget;
  }

  public void SetBundle(RedirectionBundle pData)
  {
    this.Bundle = pData;
  }

  /// <summary>
  /// Takes source, target and bundle of the redirection; an open bank response also becomes the route.
  /// </summary>
  public void ApplyRedirection(RedirectionState pState)
  {
    this.Source = pState.Source;
    this.Target = pState.Target;
    this.Bundle = pState.Bundle;
    // A state that is not an open bank handler leaves any earlier Route in place, while source,
    // target and bundle are overwritten every time.
    if (pState is OpenBankResponseHandler route)
    {
      this.Route = route;
    }
  }

  public bool HasMode()
  {
    // OptionA stands for no mode here, so every other value returns true, including the OptionI of
    // the primary context.
    return this.Mode != ChoiceGroup.OptionA;
  }

  public bool IsPrimaryMode()
  {
    return this.Mode == ChoiceGroup.OptionF || this.Mode == ChoiceGroup.OptionG;
  }

  public bool IsActiveMode()
  {
    return this.Mode == ChoiceGroup.OptionC || this.Mode == ChoiceGroup.OptionE || this.Mode == ChoiceGroup.OptionG;
  }

  public bool IsDeferredMode()
  {
    return this.Mode == ChoiceGroup.OptionH;
  }
}
