using System;
using Android.Views;
using Android.Widget;

[PrimaryLayout(0, 0, 0, 0)]
internal sealed partial class KeypadPage : ScreenFragment, View.IOnClickListener
{
    private Action<double> valueCallback;
    private bool hideExtraKey;

    public KeypadPage(Action closeCallback, Action<double> valueCallback, bool hideExtraKey = false) : base(closeCallback)
    {
        this.valueCallback = valueCallback;
        this.hideExtraKey = hideExtraKey;
    }

    protected override int Layout
    {
        get
        {
            return 2131492907;
        }
    }
    
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        v.FindViewById(2131296635).Click += new EventHandler(this.OnCloseClick);
        var obj = v;
        // Twelve key view ids are handed to a(...) together.
        int[] array = new int[]
        {
                2131296674,
                2131296678,
                2131296679,
                2131296680,
                2131296681,
                2131296682,
                2131296683,
                2131296684,
                2131296685,
                2131296675,
                2131296676,
                2131296677
        };
        this.SetKeyListeners(obj, array);
        // When hideExtraKey is set, that key is blanked and disabled, so no press can come from
        // it.
        if (this.hideExtraKey)
        {
            v.FindViewById<TextView>(2131296675).Text = string.Empty;
            v.FindViewById<TextView>(2131296675).Enabled = false;
        }
    }
    
    protected override void CreateNavigationEvent()
    {
    }
    
    private void SetKeyListeners(View root, int[] keyIds)
    {
        foreach (int id in keyIds)
        {
            root.FindViewById(id).SetOnClickListener(this);
        }
    }

    /// <summary>
    /// Only keys that show a number report a value.
    /// </summary>
    public void OnClick(View v)
    {
        if (v is TextView key && double.TryParse(key.Text, out double value))
        {
            this.valueCallback?.Invoke(value);
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.CloseCallback.Invoke();
    }
}
