// Stand-in for Android.OS.VibrationEffect (Android host, not available here): a vibration of a length and strength.
namespace Android.OS
{
    public class VibrationEffect : Java.Lang.Object
    {
        public const int DefaultAmplitude = -1;

        VibrationEffect(long milliseconds, int amplitude)
        {
            Milliseconds = milliseconds;
            Amplitude = amplitude;
        }

        public long Milliseconds { get; }

        public int Amplitude { get; }

        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect(milliseconds, amplitude);
    }
}
