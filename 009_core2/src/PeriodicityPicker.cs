/*
 * Marks the periodicity page as a small modal, passing every argument to the base unchanged.
 */
using System;
using core2;

internal sealed class PeriodicityPicker : PeriodicityPage, core2.IModalSmall
{
    internal PeriodicityPicker(core2.PeriodicityInputParams pParams, Action<core2.PeriodicityChangedArgs> pPeriodicityChanged, IMonthView pMonthView)
        : base(pParams, pPeriodicityChanged, pMonthView)
    {
    }
}
