/*
 * Basket view: geometry getters, SetState with BasketStates, SetAmount, plus alert text and two
 * callbacks that a caller assigns.
 */
using System;
using core2;

interface IBasketView
{
    Coord Position { get; }
    Coord BasketCenter { get; }
    float Radius { get; }
    string AlertMsg { get; set; }
    void SetState(BasketStates pState);
    void SetAmount(Amount amount);
    Action VerifyCB { get; set; }
    Action DismissWarningCB { get; set; }
}
