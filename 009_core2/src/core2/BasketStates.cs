/*
 * States passed to IBasketView.SetState; EMPTY is 0 and the default.
 */
namespace core2
{
    public enum BasketStates {
		EMPTY,
		NOT_EMPTY,
        ACTIVE,
        HIGHLIGHTED,
        WARNING,
        FULL
	}
}
