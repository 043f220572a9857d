using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Xunit;

namespace App.Tests.Host
{
    [Collection("Host")]
    public class ActivityStackTests
    {
        static readonly List<string> log = new List<string>();

        public class Logged : Activity
        {
            void Log(string step) => log.Add(GetType().Name + "." + step);
            protected override void OnCreate(Bundle savedInstanceState) => Log("Create");
            protected override void OnStart() => Log("Start");
            protected override void OnRestart() => Log("Restart");
            protected override void OnResume() => Log("Resume");
            protected override void OnPause() => Log("Pause");
            protected override void OnStop() => Log("Stop");
            protected override void OnDestroy() => Log("Destroy");
        }

        public class First : Logged
        {
        }

        public class Second : Logged
        {
        }

        static void Settle() => Looper.MainLooper.RunUntilIdle(50);

        [Fact]
        public void StartActivityRunsTheTargetOverTheCallerAndFinishReturnsToIt()
        {
            ActivityThread.Launch(new Application(), typeof(First));
            Settle();
            var first = (First)ActivityThread.Current;
            Assert.Equal(new[] { "First.Create", "First.Start", "First.Resume" }, log);

            log.Clear();
            first.StartActivity(new Intent(first, typeof(Second)).PutExtra("n", 5));
            Settle();
            var second = (Second)ActivityThread.Current;
            Assert.Equal(5, second.Intent.GetIntExtra("n", 0));
            Assert.Equal(new[] { "First.Pause", "Second.Create", "Second.Start", "Second.Resume", "First.Stop" }, log);

            log.Clear();
            second.Finish();
            Settle();
            Assert.Same(first, ActivityThread.Current);
            Assert.True(second.IsDestroyed);
            Assert.Equal(new[] { "Second.Pause", "First.Restart", "First.Start", "First.Resume", "Second.Stop", "Second.Destroy" }, log);
        }
    }
}
