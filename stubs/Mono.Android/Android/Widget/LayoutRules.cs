// Stand-in for Android.Widget.LayoutRules (Android host, not available here): where a relative layout places a child.
namespace Android.Widget
{
    public enum LayoutRules
    {
        LeftOf = 0,
        RightOf = 1,
        Below = 3,
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15
    }
}
