// Stand-in for Android.Util.Log (Android host, not available here): writes log lines to the program's error output.
namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            System.Console.Error.WriteLine("I/" + tag + ": " + msg);
            return 0;
        }
    }
}
