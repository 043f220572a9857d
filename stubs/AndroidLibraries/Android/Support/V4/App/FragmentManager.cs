// Stand-in for Android.Support.V4.App.FragmentManager (Android host, not available here): runs committed transactions on the main loop, keeps the back stack and moves fragments with its activity's lifecycle.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        internal const int Created = 1;
        internal const int ViewCreated = 2;
        internal const int Started = 3;
        internal const int Resumed = 4;

        readonly List<Fragment> added = new List<Fragment>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
        int state;

        internal FragmentManager(FragmentActivity activity, Fragment parent)
        {
            Activity = activity;
            Parent = parent;
            state = parent?.State ?? 0;
        }

        internal FragmentActivity Activity { get; }

        internal Fragment Parent { get; }

        public int BackStackEntryCount => backStack.Count;

        public IBackStackEntry GetBackStackEntryAt(int index)
        {
            return new BackStackEntry(backStack[index]);
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        public Fragment FindFragmentByTag(string tag)
        {
            return added.LastOrDefault(f => f.Tag == tag);
        }

        internal int Enqueue(FragmentTransaction transaction)
        {
            if (transaction.OnBackStack)
            {
                transaction.BackStackId = backStack.Count + pending.Count(t => t.OnBackStack);
            }
            pending.Add(transaction);
            new Handler(Looper.MainLooper).Post(() => ExecutePendingTransactions());
            return transaction.BackStackId;
        }

        public bool ExecutePendingTransactions()
        {
            bool any = pending.Count > 0;
            while (pending.Count > 0)
            {
                FragmentTransaction next = pending[0];
                pending.RemoveAt(0);
                Run(next);
            }
            return any;
        }

        internal void Run(FragmentTransaction transaction)
        {
            foreach (FragmentTransaction.Op op in transaction.Ops)
            {
                switch (op.Command)
                {
                    case FragmentTransaction.Command.Add:
                        Attach(op.Fragment);
                        break;
                    case FragmentTransaction.Command.Replace:
                        op.Replaced.AddRange(added.Where(f => f.Id == op.Fragment.Id));
                        op.Replaced.ForEach(f => Detach(f, transaction.OnBackStack));
                        Attach(op.Fragment);
                        break;
                    case FragmentTransaction.Command.Remove:
                        Detach(op.Fragment, transaction.OnBackStack);
                        break;
                }
            }
            if (transaction.OnBackStack)
            {
                backStack.Add(transaction);
            }
        }

        /// <summary>
        /// Undoes the top back stack entry's operations, last first.
        /// </summary>
        void PopTop()
        {
            FragmentTransaction top = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            foreach (FragmentTransaction.Op op in Enumerable.Reverse(top.Ops))
            {
                switch (op.Command)
                {
                    case FragmentTransaction.Command.Add:
                        Detach(op.Fragment, false);
                        break;
                    case FragmentTransaction.Command.Replace:
                        Detach(op.Fragment, false);
                        op.Replaced.ForEach(Attach);
                        op.Replaced.Clear();
                        break;
                    case FragmentTransaction.Command.Remove:
                        Attach(op.Fragment);
                        break;
                }
            }
        }

        /// <summary>
        /// Pops down to the entry that matches; with PopBackStackInclusive that entry goes too. With
        /// no match, nothing is popped.
        /// </summary>
        bool PopTo(System.Func<FragmentTransaction, bool> matches, int flags)
        {
            int at = backStack.FindLastIndex(t => matches(t));
            if (at < 0)
            {
                return false;
            }
            int keep = (flags & PopBackStackInclusive) != 0 ? at : at + 1;
            bool any = backStack.Count > keep;
            while (backStack.Count > keep)
            {
                PopTop();
            }
            return any;
        }

        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            return backStack.Count > 0 && PopTo(t => t == backStack[backStack.Count - 1], PopBackStackInclusive);
        }

        public bool PopBackStackImmediate(string name, int flags)
        {
            ExecutePendingTransactions();
            return name == null ? PopBackStackImmediate() : PopTo(t => t.Name == name, flags);
        }

        /// <summary>
        /// Queued as Android queues it: after the transactions committed before it, ahead of those
        /// committed later.
        /// </summary>
        public void PopBackStack()
        {
            List<FragmentTransaction> before = pending.ToList();
            new Handler(Looper.MainLooper).Post(() =>
            {
                before.Where(pending.Remove).ToList().ForEach(Run);
                if (backStack.Count > 0)
                {
                    PopTop();
                }
            });
        }

        public void PopBackStack(int id, int flags)
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                ExecutePendingTransactions();
                PopTo(t => t.BackStackId == id, flags);
            });
        }

        void Attach(Fragment fragment)
        {
            fragment.FragmentManager = this;
            fragment.IsRemoving = false;
            added.Add(fragment);
            MoveTo(fragment, state);
            if (fragment.HasOptionsMenu)
            {
                Activity.InvalidateOptionsMenu();
            }
        }

        /// <summary>
        /// Each added fragment that has a menu adds its items, then its own fragments theirs.
        /// </summary>
        internal bool DispatchCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            bool any = false;
            foreach (Fragment fragment in added.ToList())
            {
                if (fragment.HasOptionsMenu)
                {
                    fragment.OnCreateOptionsMenu(menu, inflater);
                    any = true;
                }
                any |= fragment.Children?.DispatchCreateOptionsMenu(menu, inflater) ?? false;
            }
            return any;
        }

        /// <summary>
        /// A fragment taken off by a back stack transaction keeps its instance (only its view goes),
        /// since popping brings it back.
        /// </summary>
        void Detach(Fragment fragment, bool kept)
        {
            fragment.IsRemoving = true;
            added.Remove(fragment);
            MoveTo(fragment, kept ? Created : 0);
            if (fragment.HasOptionsMenu)
            {
                Activity.InvalidateOptionsMenu();
            }
        }

        internal void DispatchState(int target)
        {
            state = target;
            foreach (Fragment fragment in added.ToList())
            {
                MoveTo(fragment, target);
            }
        }

        void MoveTo(Fragment fragment, int target)
        {
            while (fragment.State < target)
            {
                switch (++fragment.State)
                {
                    case Created:
                        fragment.OnCreate(null);
                        break;
                    case ViewCreated:
                        CreateView(fragment);
                        break;
                    case Started:
                        fragment.OnStart();
                        break;
                    case Resumed:
                        fragment.OnResume();
                        break;
                }
                fragment.Children?.DispatchState(fragment.State);
            }
            while (fragment.State > target)
            {
                fragment.Children?.DispatchState(fragment.State - 1);
                switch (fragment.State--)
                {
                    case Resumed:
                        fragment.OnPause();
                        break;
                    case Started:
                        fragment.OnStop();
                        break;
                    case ViewCreated:
                        fragment.OnDestroyView();
                        (fragment.View?.Parent as ViewGroup)?.RemoveView(fragment.View);
                        fragment.View = null;
                        break;
                    case Created:
                        fragment.OnDestroy();
                        break;
                }
            }
        }

        void CreateView(Fragment fragment)
        {
            ViewGroup container = null;
            if (fragment.Id != 0)
            {
                container = (ViewGroup)(Parent != null ? Parent.View.FindViewById(fragment.Id) : Activity.FindViewById(fragment.Id));
            }
            fragment.PrepareView();
            Android.Views.View created = fragment.OnCreateView(LayoutInflater.From(Activity), container, null);
            fragment.View = created;
            if (created != null)
            {
                container?.AddView(created);
                fragment.OnViewCreated(created, null);
            }
            fragment.OnActivityCreated(null);
        }

        public interface IBackStackEntry : Android.Runtime.IJavaObject
        {
            string Name { get; }
        }

        sealed class BackStackEntry : Java.Lang.Object, IBackStackEntry
        {
            readonly FragmentTransaction transaction;

            internal BackStackEntry(FragmentTransaction transaction)
            {
                this.transaction = transaction;
            }

            public string Name => transaction.Name;
        }
    }
}
