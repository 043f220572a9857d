/*
 * A scan intro page with empty data and view steps whose resume and pause only call the base. Its
 * own logic is in OnActivityResult, which reads a barcode result from the returned intent.
 */
using Android.Content;
using Com.Airbnb.Lottie;
using IO.Lorvovo.Sdk.Barcode.Entity;

internal class ScanAnimationView : SequentialPage<CediesQrScanIntro>, FeatureModel, IViewPresenter
{
    LottieAnimationView animationView;

    protected override void ManageData() { }
    protected override void ManageView() { }

    public override void OnResume()
    {
        base.OnResume();
    }

    public override void OnPause()
    {
        base.OnPause();
    }

    public override void OnActivityResult(int requestCode, int resultCode, Intent data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        // Only an Ok result reads the intent; for other result codes the intent is not touched at
        // all.
        if (resultCode == (int)Android.App.Result.Ok)
            _ = (BarcodeScanningResult)data.GetParcelableExtra(StringTable.GetString(102258));
    }
}
