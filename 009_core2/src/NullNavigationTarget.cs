using System;

/// <summary>
/// Adds only a handleOk field to SecurityDetailViewBase and defines no methods.
/// </summary>
sealed class NullNavigationTarget : SecurityDetailViewBase
{
  private EventHandler handleOk;
}
