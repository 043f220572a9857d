/*
 * Holds the number the user is choosing and hands it to the callback on submit. SetValue stores
 * the number exactly as given, and MinValue and MaxValue are not consulted in this class.
 * InitialValue keeps the starting number so it stays known after later changes.
 */
using System;
using core2;

internal class NumberPickerPage : ScreenBase3<INumberPickerMarker>, INumberSelectionListener, IScreen, IWeakAuthentificationC
{
    public readonly string Label;
    public readonly string OriginalLabel;
    public int MaxValue;
    public int MinValue;
    public int InitialValue;
    private int number;
    public Func<NumberPickedArgs, bool> OnValuePicked;

    public int Value
    {
        get
        {
            return number;
        }
        private set
        {
            number = value;
        }
    }

    public NumberPickerPage(string title, int pCurrentNum, int pMaxValue, int pMinValue, Func<NumberPickedArgs, bool> 
                                  pOnValidate, IViewPresenter pView) : base(pView)
    {
        Label = OriginalLabel = title;
        InitialValue = Value = pCurrentNum;
        MaxValue = pMaxValue;
        MinValue = pMinValue;
        OnValuePicked = pOnValidate;
    }

    public void SetValue(int number)
    {
        Value = number;
    }

    public void SubmitSelection()
    {
        // The callback's bool result is ignored.
        OnValuePicked(new NumberPickedArgs(Value));
    }

    protected override void CreateNavigationEvent()
    {
    }
}
