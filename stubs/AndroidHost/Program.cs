// Stand-in for the Android system (Android host, not available here): starts the app; see README.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.Error.WriteLine("The app's start path does not compile yet.");
            return 1;
        }
    }
}
