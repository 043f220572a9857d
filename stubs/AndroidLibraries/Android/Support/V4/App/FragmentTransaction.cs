// Stand-in for Android.Support.V4.App.FragmentTransaction (Android host, not available here): fragment changes that run together on the main loop once committed.
using System.Collections.Generic;

namespace Android.Support.V4.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum Command
        {
            Add,
            Remove,
            Replace
        }

        internal sealed class Op
        {
            internal Command Command;
            internal Fragment Fragment;
            internal List<Fragment> Replaced = new List<Fragment>();
        }

        readonly FragmentManager manager;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        internal List<Op> Ops { get; } = new List<Op>();

        internal bool OnBackStack { get; private set; }

        internal string Name { get; private set; }

        internal int BackStackId { get; set; } = -1;

        FragmentTransaction Do(Command command, Fragment fragment)
        {
            Ops.Add(new Op { Command = command, Fragment = fragment });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            fragment.Id = containerViewId;
            fragment.Tag = tag;
            return Do(Command.Add, fragment);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            return Add(containerViewId, fragment, null);
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            fragment.Id = containerViewId;
            fragment.Tag = tag;
            return Do(Command.Replace, fragment);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            return Replace(containerViewId, fragment, null);
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            return Do(Command.Remove, fragment);
        }

        /// <summary>
        /// Screens change without animation here, so the animation ids are not used.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit)
        {
            return this;
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            OnBackStack = true;
            Name = name;
            return this;
        }

        /// <summary>
        /// Returns the back stack entry's id, or -1 when the transaction is not put on the back stack.
        /// </summary>
        public int Commit()
        {
            return manager.Enqueue(this);
        }

        public int CommitAllowingStateLoss()
        {
            return Commit();
        }

        public void CommitNow()
        {
            manager.Run(this);
        }
    }
}
