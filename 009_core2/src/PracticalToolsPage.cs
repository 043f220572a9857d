/*
 * Practical-tools screen that builds its entry list once, in the constructor, and turns a
 * selection into navigation plus an analytics event. The switch in OpenToolAt is keyed by the same
 * numbers stored in each item's Order. Every call logs a shortcut-click event with the label
 * chosen there. The screen also names the rotator section it belongs to.
 */
using System;
using System.Collections.Generic;
using System.Text;

using core2;

internal class PracticalToolsPage : ScreenBase3<ToolsScreenModel>, IRotatorContent, IScreen, IRotatorSectionProvider
{
    public List<PracticalToolItem> Items;

    public PracticalToolsPage(IViewPresenter iba) : base(iba)
    {
        InitElements();
    }

    /// <summary>
    /// Runs only from the constructor, so the session check happens once; a session that starts or
    /// ends later does not change the list.
    /// </summary>
    void InitElements()
    {
        Items = new List<PracticalToolItem>();
        // The shortcut item (the mail shortcuts) is added only with an active session, so the list can begin at
        // Order 1 and list positions differ from Order values.
        if (smobile.eventRouter.IsSessionActive())
        {
            Items.Add(new PracticalToolItem
            {
                Title = PracticalToolsPresentation.ShortcutTitle,
                Description = PracticalToolsPresentation.ShortcutDescription,
                Order = 0,
                Image = SImages.BulletShorcuts
            });
        }

        Items.Add(new PracticalToolItem
        {
            Title = PracticalToolsPresentation.BranchesTitle,
            Description = PracticalToolsPresentation.BranchesDescription,
            Order = 1,
            Image = SImages.BulletBranches
        });

        Items.Add(new PracticalToolItem
        {
            Title = PracticalToolsPresentation.SimulatorsTitle,
            Description = PracticalToolsPresentation.SimulatorsDescription,
            Order = 6,
            Image = SImages.BulletSimulators
        });
    }

    public void OpenToolAt(int index)
    {
        string redirection = string.Empty;
        // Cases match Order values, not list positions: with an active session the list holds
        // Orders 0, 1 and 6, and without one only 1 and 6. Cases 2 to 5 have no item built here,
        // and case 2 only sets the logged label.
        switch (index)
        {
            case 0:
                redirection = StringTable.GetString(90381);
                smobile.Navigator.OpenShortcuts(false);
                break;
            case 1:
                redirection = StringTable.GetString(90395);
                smobile.Navigator.OpenAgencies(false);
                break;
            case 2:
                redirection = StringTable.GetString(90466);
                break;
            case 3:
                redirection = StringTable.GetString(90473);
                smobile.Navigator.OpenMia(false);
                break;
            case 4:
                redirection = StringTable.GetString(90477);
                smobile.Navigator.OpenFinInstruments(false);
                break;
            case 5:
                redirection = StringTable.GetString(90435);
                smobile.Navigator.OpenRecurringPayments(false);
                break;
            case 6:
                redirection = StringTable.GetString(90449);
                smobile.Navigator.OpenSimulators(false);
                break;
        }
        // Logged for every index; an index outside 0 to 6 keeps the empty redirection text.
        var tuple = new Tuple<EventProperty, string>[] { new Tuple<EventProperty, string>(EventProperty.PracticalToolsRedirection, redirection) };
        smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.ActionShortcutClick, null, tuple);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePracticalTools, Navigation.Source, null);
    }

    /// <summary>
    /// Returns a fixed string-table entry, not passed through translation, as this screen's rotator
    /// section name.
    /// </summary>
    public string GetRotatorSection()
    {
        return StringTable.GetString(90462);
    }
}
