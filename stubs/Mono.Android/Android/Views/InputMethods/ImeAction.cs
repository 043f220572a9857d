// Stand-in for Android.Views.InputMethods.ImeAction (Android host, not available here): the action key shown by the soft keyboard.
namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Search = 3,
        Next = 5,
        Done = 6
    }
}
