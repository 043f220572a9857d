/*
 * Base for single-choice list screens. The constructor stores the callback, then calls the
 * subclass's BuildSelectableList, so SelectableItems exists once construction ends. That call runs
 * before the subclass constructor body, so subclass fields set there are not yet available during
 * the build. SubmitSelection forwards the value of the first item marked IsRequired.
 */
using System;
using System.Linq;
using core2;
using System.Collections.Generic;

internal abstract class SelectableListBase<Tdata, Tdataselected> : ScreenBase3<ISubmitButtonView>, IMultiSelectListener, IScreen, IWeakAuthentificationC
{
    public List<GenericItem<Tdataselected>> SelectableItems;

    public Func<SelectableItemArgs<Tdataselected>, bool> SelectionCallback;

    public abstract string Title { get; }

    protected SelectableListBase(List<Tdata> pTaxClass, Func<SelectableItemArgs<Tdataselected>, bool> pNavigationAction, ISubmitButtonView pView)
        : base(pView)
    {
        SelectionCallback = pNavigationAction;
        BuildSelectableList(pTaxClass);
    }

    protected abstract void BuildSelectableList(List<Tdata> originalData);

    public void SubmitSelection()
    {
        // Takes the first marked item; with none marked, selected is null and nothing is
        // returned.
        GenericItem<Tdataselected> selected = SelectableItems.Where(t => t.IsRequired).FirstOrDefault();
        if (selected == null)
            return;
        SelectionCallback(new SelectableItemArgs<Tdataselected>(selected.Value));
    }

    /// <summary>
    /// Returns true unconditionally unless a subclass overrides it.
    /// </summary>
    public virtual bool ActionButtonActivated()
    {
        return true;
    }

    protected override void CreateNavigationEvent()
    {

    }
}
