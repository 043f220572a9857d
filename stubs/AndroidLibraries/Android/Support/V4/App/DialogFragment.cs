// Stand-in for Android.Support.V4.App.DialogFragment (Android host, not available here): a fragment shown in its own dialog; dismissing the dialog removes the fragment.
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Support.V4.App
{
    public class DialogFragment : Fragment
    {
        bool dismissed;

        public DialogFragment()
        {
        }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        public void SetStyle(int style, int theme)
        {
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public virtual void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            if (dismissed)
            {
                return;
            }
            dismissed = true;
            Dialog?.Dismiss();
            FragmentManager?.BeginTransaction().Remove(this).Commit();
        }

        public void DismissAllowingStateLoss()
        {
            Dismiss();
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!dismissed)
            {
                Dismiss();
            }
        }

        internal override void PrepareView()
        {
            Dialog = OnCreateDialog(null);
            Dialog.CancelEvent += (sender, e) => OnCancel(Dialog);
            Dialog.DismissEvent += (sender, e) => OnDismiss(Dialog);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            if (Dialog != null && View != null)
            {
                Dialog.SetContentView(View);
            }
        }

        public override void OnStart()
        {
            Dialog?.Show();
        }

        public override void OnStop()
        {
            Dialog?.Hide();
        }

        public override void OnDestroyView()
        {
            if (Dialog != null)
            {
                dismissed = true;
                Dialog.Dismiss();
                Dialog = null;
            }
        }
    }
}
