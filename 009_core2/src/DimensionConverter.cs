/*
 * Maps a signed number to a color choice: negative values get the indicator color or red, and
 * everything else gets the positive color or green.
 */
#region Using Directives

using core2;

#endregion

internal static partial class DimensionConverter
{
    public static int ToTextColorRes(this int number)
    {
        // Zero counts as positive here, so only ints below zero get the indicator color.
        return number < 0 ? Resource.Color.indicator_active : Resource.Color.amount_positive;
    }

    public static int ToAmountColorRes(this double number)
    {
        // A slightly negative double that IsNearZero accepts still gets the positive color, so
        // rounding noise does not turn an amount red.
        if (!DoubleExtensions.IsNearZero(number) && !(number > 0))
        {
            return Resource.Color.indicator_active;
        }
        return Resource.Color.amount_positive;
    }

    public static SColors ToAmountColor(this double number)
    {
        if (!DoubleExtensions.IsNearZero(number) && !(number > 0))
        {
            return SColors.Red;
        }
        return SColors.Green;
    }
}
