using System;

/// <summary>
/// Adds only a handleOk field to atg and defines no methods.
/// </summary>
sealed class NullNavigationTarget : atg
{
  private EventHandler handleOk;
}
