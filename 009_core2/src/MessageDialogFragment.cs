/*
 * A dialog that shows one message, optionally with images, and closes on a click on its root, on
 * cancel, on OK, or after a delay in alert style. Every closing path goes through Dismiss, which
 * closes the dialog at most once while it is added and then runs the dismiss callback. A counter
 * shared by Dismiss and ScheduleAutoDismiss lets a pending timed close notice that something else
 * has already closed or rescheduled the dialog.
 */
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using core2;

internal partial class MessageDialogFragment : DialogFragment
{
    private const int CancelColor = Resource.Color.message_dialog_fragment_color;
    private const int OkColor = Resource.Color.message_dialog_fragment_color_2;

    private System.Action doAfterRotate;
    private const int DefaultDismissDelay = 3000;
    private const float DefaultScale = 5f;

    protected System.Action DismissCallback
    {
        get
        {
            return doAfterRotate;
        }
        set
        {
            doAfterRotate = value;
        }
    }
    public int DismissDelay { get; private set; }
    private bool doPrepared;

    internal bool IsCancelable
    {
        get
        {
            return doPrepared;
        }
        set
        {
            doPrepared = value;
        }
    }

    internal virtual bool CancelOnTouchOutside
    {
        get
        {
            return true;
        }
    }

    internal virtual int Layout
    {
        get
        {
            // Setting images picks the image layout; while Images holds its default value, the
            // plain message layout is used.
            return Images != default(SImages) ? Resource.Layout.message_dialog_fragment : Resource.Layout.message_dialog_fragment_2;
        }
    }
    
    private bool _isBad;
    private SImages _good_bad;
    private string _topString;
    private TextView txt_top;
    private Android.Graphics.Color color_top;
    private bool canDismiss;

    internal SImages Images
    {
        get
        {
            return _good_bad;
        }
        private set
        {
            _good_bad = value;
        }
    }


    internal bool UseAlertStyle
    {
        get
        {
            return _isBad;
        }
        private set
        {
            _isBad = value;
        }
    }

    internal string Message
    {
        get
        {
            return _topString;
        }
        private set
        {
            _topString = value;
        }
    }
    
    internal bool IsDismissed
    {
        get
        {
            return canDismiss;
        }
        set
        {
            canDismiss = value;
        }
    }

    protected MessageDialogFragment()
    {
    }

    /// <summary>
    /// An alert-style message closes on its own after a delay; a cancelable one also closes when
    /// cancelled.
    /// </summary>
    internal MessageDialogFragment(bool useAlertStyle, string message, System.Action dismissCallback, bool isCancelable)
    {
        UseAlertStyle = useAlertStyle;
        Message = message;
        DismissCallback = dismissCallback;
        IsCancelable = isCancelable;
    }

    /// <summary>
    /// Shows the message over the current screen.
    /// </summary>
    internal void Show()
    {
        lu.telvevel.snetmobile.smobile.ActivityRouter.PushFeedback(this);
    }

    public void SetImages(SImages good)
    {
        Images = good;
    }

    public override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        // Style and theme are set in OnCreate, before the dialog is built.
        SetStyle(Resource.Style.message_dialog_fragment_theme, Resource.Style.message_dialog_fragment_theme_2);
    }
    public virtual void PrepareAlert(View root)
    {
        // Any click on the root view closes the dialog and runs the dismiss callback.
        root.Click += delegate { Dismiss(doAfterRotate); };
        if (UseAlertStyle) ScheduleAutoDismiss();
    }

    protected void SetMessage(string stringToSet)
    {
        txt_top.Text = Message = stringToSet;
    }
    public virtual void OnOkClicked()
    {
        Dismiss(doAfterRotate);
    }

    public virtual void Dismiss(System.Action cb)
    {
        // Once the dialog has been closed, further calls return at once and the callback does not
        // run again.
        if (isDismiss) return;
        // Bumping the counter voids any pending auto-dismiss: a timer scheduled with token 1 finds
        // the count at 2 after this call and does nothing.
        autoDismissCount++;
        // The flag is set only when the dialog is added and not being removed, so a call before
        // that still runs the callback but leaves later calls possible.
        if (IsAdded && !IsRemoving)
        {
            isDismiss = true;
            DismissAllowingStateLoss();
        }
        if (cb != null) cb();
    }

    private bool isDismiss;


    public override void OnCancel(IDialogInterface dialog)
    {
        base.OnCancel(dialog);
        // Cancelling closes through Cancel, which subclasses can override.
        Cancel();
    }
    protected virtual void Cancel()
    {
        Dismiss(doAfterRotate);
    }

    private int autoDismissCount;

    protected void ScheduleAutoDismiss()
    {
        SetMessage(Message);
        // DismissDelay is never set here, so it stays 0 unless a subclass assigns it. Only the
        // latest scheduled auto-dismiss closes the message; a later one or a dismissal outruns it.
        int scheduled = ++autoDismissCount;
        smobile.ApiUrls.DelayedExecution(DismissDelay, delegate { if (scheduled == autoDismissCount) Dismiss(doAfterRotate); });
    }
}
