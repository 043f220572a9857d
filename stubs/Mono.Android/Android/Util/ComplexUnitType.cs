// Stand-in for Android.Util.ComplexUnitType (Android host, not available here): the unit of a dimension.
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2
    }
}
