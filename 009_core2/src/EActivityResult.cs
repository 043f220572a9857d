/// <summary>
/// Carries the request code, result code and returned intent of an activity result as a core2
/// event; BaseActivity.OnActivityResult builds one and hands it to core2.smobile.DispatchEvent.
/// </summary>
internal sealed class EActivityResult : core2.Event
{
    internal int requestCode { get; private set; }
    internal Android.App.Result resultCode { get; private set; }
    internal Android.Content.Intent data { get; private set; }

    internal EActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
    {
        this.requestCode = requestCode;
        this.resultCode = resultCode;
        this.data = data;
    }
}
