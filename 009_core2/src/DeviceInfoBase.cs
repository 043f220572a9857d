/*
 * Gives controllers one place for device and screen facts. Subclasses answer keyboard,
 * orientation, size, density, platform, locale and licence questions through the abstract methods,
 * while the base holds settable layout and feature flags that callers read and write. The
 * constructor calls the virtual DetectDevice, so an override runs before the subclass constructor
 * body and must not rely on anything that body assigns. ScreenSize forwards to GetWidth, IsPhone
 * is derived from IsTablet, and CallPhoneNumber hands a tel: URI to the current Android activity.
 */
using core2;

internal abstract class DeviceInfoBase : ControllerBase
{
    public const int ModeDefault = 0;

    public const int ModeAlternate = 1;

    public int screenHeight;

    public int screenWidth;

    public bool e;

    public bool f;

    public bool g;

    public bool h;

    public bool i;

    public bool j;

    public bool k;

    public bool l;

    public bool m;

    public bool n;

    public bool o;

    public bool p;

    public bool q;

    public bool r;

    public bool s;

    public bool t;

    public bool u;

    public bool v;

    public bool w;

    public bool x;

    public bool y;

    public bool z;

    public bool aa;

    public bool ab;

    public bool ac;

    public bool ad;

    public bool ae;

    public bool af;

    public bool IsTablet { get; protected set; }

    /// <summary>
    /// Computed on every read from IsTablet, so there is no third device kind: anything not flagged
    /// as a tablet reports as a phone.
    /// </summary>
    public bool IsPhone => !IsTablet;

    /// <summary>
    /// Compares the runtime SDK level with Lollipop using &gt;=, so it is true on that release and
    /// every later one.
    /// </summary>
    public bool IsLollipopOrLater => Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop;

    /// <summary>
    /// Returns the width alone, not an area or diagonal, and calls the abstract GetWidth again on
    /// each read, so it follows subclass changes.
    /// </summary>
    public int ScreenSize => GetWidth();

    public bool IsNotchDevice { get; set; }

    public bool IsLargeNotchDevice { get; set; }

    public bool IsMasterDetail { get; set; }

    public bool IsGraphicalMode { get; set; }

    public bool IsRestrictedMode { get; set; }

    public bool IsNavigationPurged { get; set; }

    public bool IsPushRequestPending { get; set; }

    public bool InBetweenSessionIsActive { get; set; }

    public bool HasCallCenterToken { get; set; }

    public bool ReconnectEnable { get; set; }

    public bool ShowOrderTitles { get; set; }

    public bool CurrencyPickerInstruction { get; set; }

    public bool SkipAnimations { get; set; }

    public bool PopTarget { get; set; }

    public bool InitialScreen { get; set; }

    public bool SPensionSimulationDone { get; set; }

    public bool UseWebFlow { get; set; }

    public bool UseRoboPaymentScreen { get; set; }

    public bool UseResourcesSQLite { get; set; }

    public bool UseHeatmapCoordinates { get; set; }

    public bool UseDemoHooks { get; set; }

    public bool UseChoicePages { get; set; }

    /// <summary>
    /// Opens the dialler on the number; false when there is no number or no screen to start from.
    /// </summary>
    public bool CallPhoneNumber(string pPhoneNumber)
    {
        Android.App.Activity activity = lu.telvevel.snetmobile.smobile.CurrentActivity;
        // Both checks run before any intent is built; a null activity or an empty or null number
        // returns false with no side effect.
        if (activity == null || string.IsNullOrEmpty(pPhoneNumber))
        {
            return false;
        }
        // The number is concatenated into the URI as given, for example "0123 456" becomes
        // "tel:0123 456", so formatting is left to the caller.
        activity.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("tel:" + pPhoneNumber)));
        return true;
    }

    public abstract bool IsKeyboardOpen();

    public abstract float GetKeyboardHeight();

    public abstract bool IsUpside();

    public abstract bool IsHorizontal();

    public abstract bool IsVertical();

    public abstract int GetDensity();

    public abstract int GetHeight();

    public abstract int GetWidth();

    public abstract string GetPlatform();

    public abstract string GetPlatformVersion();

    public abstract string GetLocalization();

    public abstract string GetDeviceName();

    public abstract string GetDevice();

    public abstract string GetIPAddress();

    public abstract int GetDensityIndicator();

    public abstract bool IsSimulator();

    public abstract string GetDeviceLanguage();

    public abstract bool IsScanbotLicenceValid();

    public DeviceInfoBase(core2.smobile mobile) : base(mobile)
    {
        // Virtual call from the base constructor: a subclass override runs here, after field
        // initializers but before its own constructor body.
        DetectDevice();
    }

    protected virtual void DetectDevice()
    {
        this.s = true;
    }

    /// <summary>
    /// Reads the local clock on every access; nothing is cached, so two reads can differ.
    /// </summary>
    public static System.DateTime Now
    {
        get { return System.DateTime.Now; }
    }
}
