// Stand-in for the Android system and its user (Android host, not available here): starts the app, runs its main loop, prints each settled screen and takes the user's commands.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class Program
    {
        /// <summary>
        /// The screen is printed once the main loop has been quiet this long.
        /// </summary>
        internal const int QuietMillis = 300;

        /// <summary>
        /// A command waits for this much quiet, so work the app still has under way (such as the
        /// splash screen's start-up thread) ends first.
        /// </summary>
        internal const int CommandQuietMillis = 2000;

        public static int Main(string[] args)
        {
            var commands = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    commands.Add(line);
                }
                commands.CompleteAdding();
            }) { IsBackground = true }.Start();

            Start(Assembly.Load("core2"));
            while (true)
            {
                Looper.MainLooper.RunUntilIdle(QuietMillis);
                if (!ShowScreen())
                {
                    return 0;
                }
                if (!commands.TryTake(out string command, QuietMillis))
                {
                    if (commands.IsCompleted)
                    {
                        Looper.MainLooper.RunUntilIdle(CommandQuietMillis);
                        ShowScreen();
                        return 0;
                    }
                    continue;
                }
                Looper.MainLooper.RunUntilIdle(CommandQuietMillis);
                if (!ShowScreen() || command.Trim() == "quit")
                {
                    return 0;
                }
                string answer = Execute(command);
                if (answer != null)
                {
                    Console.WriteLine(answer);
                }
            }
        }

        static string shown;

        /// <summary>
        /// Prints the screen if it changed since it was last printed; false once no activity is left.
        /// </summary>
        static bool ShowScreen()
        {
            if (ActivityThread.Current == null)
            {
                Console.WriteLine("(the app has no activity left)");
                return false;
            }
            string screen = Render();
            if (screen != shown)
            {
                Console.Write(screen);
                shown = screen;
            }
            return true;
        }

        /// <summary>
        /// Creates the app's Application (its subclass of Application, if it has one) and starts
        /// the activity marked MainLauncher.
        /// </summary>
        internal static void Start(Assembly app)
        {
            Type[] types = app.GetTypes();
            Type application = types.FirstOrDefault(t => t.IsSubclassOf(typeof(Application)) && !t.IsAbstract) ?? typeof(Application);
            Type launcher = types.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            ActivityThread.Launch((Application)Activator.CreateInstance(application), launcher);
        }

        /// <summary>
        /// The current activity's class, then each shown view one a line (type, id name, text),
        /// then its shown menu items (id name, text, whether disabled), then any dialog shown over
        /// it.
        /// </summary>
        internal static string Render()
        {
            var screen = new StringBuilder();
            screen.AppendLine(ActivityThread.Current.GetType().FullName);
            RenderView(screen, ActivityThread.Current.Content, 1);
            foreach (OptionsMenuItem item in ActivityThread.Current.OptionsMenu.Items.Where(i => i.IsVisible))
            {
                string text = item.ActionView is TextView action ? action.Text : item.Title;
                screen.Append("  menu item ").Append(IdName(item.ItemId)).Append(" \"").Append(text).Append('"').AppendLine(Pressable(item) ? "" : " (disabled)");
            }
            foreach (Dialog dialog in Dialog.Showing)
            {
                screen.AppendLine("dialog " + dialog.GetType().FullName);
                RenderView(screen, dialog.Content, 1);
            }
            return screen.ToString();
        }

        static void RenderView(StringBuilder screen, View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            screen.Append(new string(' ', depth * 2)).Append(view.GetType().Name).Append(' ').Append(IdName(view.Id));
            if (view is TextView textView)
            {
                screen.Append(" \"").Append(textView.Text).Append('"');
            }
            screen.AppendLine();
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    RenderView(screen, group.GetChildAt(i), depth + 1);
                }
            }
        }

        static string IdName(int id)
        {
            try
            {
                return ActivityThread.Current.Resources.GetResourceEntryName(id);
            }
            catch (Android.Content.Res.Resources.NotFoundException)
            {
                return "-";
            }
        }

        /// <summary>
        /// Runs one user command on the main loop's thread; returns what to tell the user, if
        /// anything.
        /// </summary>
        internal static string Execute(string command)
        {
            string[] words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault())
            {
                case "screen":
                    return Render().TrimEnd();
                case "back":
                    Dialog dialog = Dialog.Showing.LastOrDefault();
                    if (dialog != null)
                    {
                        dialog.Cancel();
                    }
                    else
                    {
                        ActivityThread.Current.OnBackPressed();
                    }
                    return null;
                case "click" when words.Length == 2 && FindItem(words[1]) is OptionsMenuItem item:
                    if (!Pressable(item))
                    {
                        return words[1] + " is disabled";
                    }
                    return item.ActionView != null ? (item.ActionView.PerformClick() ? null : "nothing handles a click on " + words[1]) : (ActivityThread.Current.OnOptionsItemSelected(item) ? null : "nothing handles " + words[1]);
                case "click" when words.Length == 2:
                    View clicked = Find(words[1]);
                    if (clicked == null)
                    {
                        return "no view " + words[1] + " on the screen";
                    }
                    return clicked.PerformClick() ? null : "nothing handles a click on " + words[1];
                case "type" when words.Length >= 2:
                    if (!(Find(words[1]) is TextView field))
                    {
                        return "no text view " + words[1] + " on the screen";
                    }
                    field.Text = words.Length == 3 ? words[2] : "";
                    return null;
                case "scan" when words.Length >= 2:
                    // The user shows the camera a code that reads as the rest of the line.
                    string code = command.Trim().Substring(4).Trim();
                    return Shown<Net.Doo.Snap.Camera.ScanbotCameraView>(ActivityThread.Current.Content)?.Scan(code) == true ? null : "no camera running on the screen";
                case "pick" when words.Length >= 2:
                    // The user picks this file in the gallery the app opened.
                    string path = System.IO.Path.GetFullPath(command.Trim().Substring(4).Trim());
                    if (!System.IO.File.Exists(path))
                    {
                        return "no file " + path;
                    }
                    var picked = new Android.Content.Intent().SetData(Android.Net.Uri.Parse(new Uri(path).AbsoluteUri));
                    return ActivityThread.DeliverResult(Result.Ok, picked) ? null : "nothing waits for a pick";
                default:
                    return "commands: screen, click ID, type ID TEXT, scan TEXT, pick PATH, back, quit";
            }
        }

        /// <summary>
        /// The first shown view of type T in the tree.
        /// </summary>
        static T Shown<T>(View view) where T : View
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return null;
            }
            if (view is T found)
            {
                return found;
            }
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    T inner = Shown<T>(group.GetChildAt(i));
                    if (inner != null)
                    {
                        return inner;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A menu item is pressed on its action view, if it has one; neither can be pressed while
        /// disabled.
        /// </summary>
        static bool Pressable(OptionsMenuItem item) => item.IsEnabled && (item.ActionView?.Enabled ?? true);

        /// <summary>
        /// A shown item of the current activity's options menu, while no dialog covers it.
        /// </summary>
        static OptionsMenuItem FindItem(string idName)
        {
            int id = ActivityThread.Current.Resources.GetIdentifier(idName, "id", null);
            return id == 0 || Dialog.Showing.Any() ? null : ActivityThread.Current.OptionsMenu.Items.FirstOrDefault(i => i.ItemId == id && i.IsVisible);
        }

        /// <summary>
        /// Looks in the top dialog first, then in the activity; a view that is not shown can't be
        /// reached.
        /// </summary>
        static View Find(string idName)
        {
            int id = ActivityThread.Current.Resources.GetIdentifier(idName, "id", null);
            if (id == 0)
            {
                return null;
            }
            Dialog dialog = Dialog.Showing.LastOrDefault();
            View view = dialog != null ? dialog.FindViewById(id) : ActivityThread.Current.FindViewById(id);
            return view != null && view.IsShown ? view : null;
        }
    }
}
