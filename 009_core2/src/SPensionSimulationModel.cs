/*
 * An actionable list row with a title and the periodicities offered for it.
 */
using core2;

internal class SPensionSimulationModel : ActionListItem
{
    public string Title;

    public SPensionPeriodicty[] Periodicities;
}
