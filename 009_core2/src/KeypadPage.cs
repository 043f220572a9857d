/*
 * A keypad fragment in which each listed key reports to OnClick, which passes the key's text as a
 * number to the value callback when it parses. The view with id keypad_page_view_1 calls the close
 * callback. With hideExtraKey the delete key is blanked and disabled but keeps its listener.
 */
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
            return Resource.Layout.keypad_page;
        }
    }
    
    protected override void PrepareView(LayoutInflater inflater, View v)
    {
        v.FindViewById(Resource.Id.keypad_page_view_1).Click += new EventHandler(this.OnCloseClick);
        var obj = v;
        // Order does not matter here: every id gets the same listener.
        int[] array = new int[]
        {
                Resource.Id.keypad_key_0,
                Resource.Id.keypad_key_1,
                Resource.Id.keypad_key_2,
                Resource.Id.keypad_key_3,
                Resource.Id.keypad_key_4,
                Resource.Id.keypad_key_5,
                Resource.Id.keypad_key_6,
                Resource.Id.keypad_key_7,
                Resource.Id.keypad_key_8,
                Resource.Id.keypad_delete,
                Resource.Id.keypad_key_9,
                Resource.Id.keypad_clear
        };
        this.SetKeyListeners(obj, array);
        if (this.hideExtraKey)
        {
            // Blank text cannot parse in OnClick, so even a click would report no value.
            v.FindViewById<TextView>(Resource.Id.keypad_delete).Text = string.Empty;
            v.FindViewById<TextView>(Resource.Id.keypad_delete).Enabled = false;
        }
    }
    
    protected override void CreateNavigationEvent()
    {
    }
    
    private void SetKeyListeners(View root, int[] keyIds)
    {
        foreach (int id in keyIds)
        {
            // FindViewById returns null for an id missing from the layout, and this call then
            // throws.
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
        // Unlike the value callback, this one is invoked without a null check, so it must be set.
        this.CloseCallback.Invoke();
    }
}
