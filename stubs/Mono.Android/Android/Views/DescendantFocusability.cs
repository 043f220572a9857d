// Stand-in for Android.Views.DescendantFocusability (Android host, not available here): whether a view group or its children take focus first.
namespace Android.Views
{
    public enum DescendantFocusability
    {
        BeforeDescendants = 0x20000,
        BlockDescendants = 0x60000
    }
}
