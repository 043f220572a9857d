using Android.Views;
using core2;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// The screen hosting draggable coins: it places copies, removes dropped ones and exposes the
    /// basket they are dropped into.
    /// </summary>
    public interface IDraggableElement_VC
    {
        void AddDraggableActionButton(DraggableCoinView button, Coord coord);

        void RemoveChildFromView(View view);

        View GetBasketView();

        int[] GetBasketViewLocations();

        void SetDroppedContainerVisibility(ControlVisibility visibility);

        void DelockScrollview();
    }
}
