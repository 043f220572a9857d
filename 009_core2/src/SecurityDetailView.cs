using System;

/// <summary>
/// Adds only a handleOk field to SecurityDetailViewBase and defines no methods.
/// </summary>
sealed class SecurityDetailView : SecurityDetailViewBase
{
  private EventHandler handleOk;
}
