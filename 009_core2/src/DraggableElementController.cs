/*
 * Drives one draggable element for an ElementBasket, turning taps, presses, drags and drops on its
 * view into basket calls. A tap on an element not yet at its destination first creates a copy of
 * the view at the recorded origin, with its own controller, and the basket is given that copy's
 * controller. Otherwise the basket gets this controller. Positioning calls go through ActiveView,
 * so they reach the copy while one exists. Only moves made without a copy update isAtDestination.
 */
using System;

partial class DraggableElementController : core2.ifDraggableElement_C
{
    private int index = 0;
    private ElementBasket basket = null;
    private core2.Coord origin = null;
    private bool isAtDestination = false;
    private core2.ifDraggableElementView view = null;
    /// <summary>
    /// Set only inside Tapped and cleared at its end and in Dropped. While it is not null,
    /// ActiveView sends every call to it instead of view.
    /// </summary>
    private core2.ifDraggableElementView copyView = null;

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    private core2.ifDraggableElementView ActiveView
    {
        get
        {
            return copyView ?? view;
        }
    }

    public DraggableElementController(ElementBasket pSubscriptionController_P, int pWidgetIndex_P)
    {
        Index = pWidgetIndex_P;
        basket = pSubscriptionController_P;
    }

    /// <summary>
    /// A copy acts for the same element of the same basket and returns to the same origin.
    /// </summary>
    public DraggableElementController(DraggableElementController pOriginal)
        : this(pOriginal.basket, pOriginal.Index)
    {
        // The new controller starts with no view of its own and with isAtDestination false.
        origin = pOriginal.origin;
    }

    public void SetView(core2.ifDraggableElementView view)
    {
        this.view = view;
    }

    public void Tapped()
    {
        if(!isAtDestination)
        {
            // The copy stands in for the element during the toggle, so the original view stays
            // where it is.
            copyView = view.CreateCopy(origin, new DraggableElementController(this));
        }

        basket.Toggle(ActiveView.GetController() as DraggableElementController);
        copyView = null;
    }

    public void Pressed(core2.Coord coord)
    {
        // Origin is recorded only while the element is away from its destination. This makes
        // MoveToOrigin return it to the last press point outside the destination.
        if(isAtDestination == false)
            origin = coord;

        basket.Finish(coord, ActiveView.GetController() as DraggableElementController);
    }

    /// <summary>
    /// The element follows the finger at once, with its shadow.
    /// </summary>
    public void Dragged(core2.Coord coord)
    {
        ActiveView.MoveTo(coord, bEnableAnimation: false, bEnableShadow: true);
    }

    public void Dropped(core2.Coord coord)
    {
        basket.TryDrop(coord, ActiveView.GetController() as DraggableElementController);
        copyView = null;
    }

    public void DestroyView()
    {
        ActiveView.Destroy();
    }

    public void ApplyVisibility(core2.ControlVisibility pNewVisibility)
    {
        ActiveView.SetVisibility(pNewVisibility);
    }

    public void MoveToOrigin()
    {
        ActiveView.MoveTo(origin, bEnableAnimation: true, bEnableShadow: true);
        ActiveView.DisableShadow();
        // A copy's move does not change where the original element stands.
        if (copyView == null)
            isAtDestination = false;
    }

    public void MoveToDestination(core2.Coord coord)
    {
        ActiveView.MoveTo(coord, bEnableAnimation: true, bEnableShadow: false);
        ActiveView.EnableShadow();
        if (copyView == null)
            isAtDestination = true;
    }

    public void RaiseToFront()
    {
        // Acts on view, not ActiveView, so stacking order is never applied to a copy.
        view.BringToFront();
    }

    public void LowerToBack()
    {
        view.SendToBack();
    }

    public void SetState(core2.DraggableElementState state)
    {
        ActiveView.SetState(state);
    }
}
