namespace core2
{
    /// <summary>
    /// The states a draggable element is drawn in.
    /// </summary>
    public enum DraggableElementState
    {
        ENABLED,
        DISABLED,
        DRAGGED,
        HIGHLIGHTED
    }

    /// <summary>
    /// What a draggable element reports its touches to, in basket coordinates.
    /// </summary>
    public interface ifDraggableElement_C
    {
        void SetView(ifDraggableElementView view);

        void Pressed(Coord coord);

        void Dragged(Coord coord);

        void Dropped(Coord coord);

        void Tapped();
    }

    /// <summary>
    /// The view of a draggable element, as its controller moves and shows it.
    /// </summary>
    public interface ifDraggableElementView
    {
        ifDraggableElementView CreateCopy(Coord coord, ifDraggableElement_C controller);

        ifDraggableElement_C GetController();

        void MoveTo(Coord coord, bool bEnableAnimation, bool bEnableShadow);

        void SetState(DraggableElementState state);

        void EnableShadow();

        void DisableShadow();

        void Destroy();

        void SetVisibility(ControlVisibility visibility);

        void BringToFront();

        void SendToBack();
    }
}
