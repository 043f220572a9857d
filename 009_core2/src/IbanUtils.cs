using System;
using Android.Text;
using Android.Widget;

/// <summary>
/// Live formatter of an edit field: as the user types, the text keeps only the characters the
/// pattern allows, and each accepted change is reported.
/// </summary>
internal sealed class IbanUtils
{
    private readonly EditText field;
    private readonly string pattern;
    private readonly Action<EditText> onChanged;

    public IbanUtils(EditText field, string pattern, Action<EditText> onChanged)
    {
        this.field = field;
        this.pattern = pattern;
        this.onChanged = onChanged;
        field.AfterTextChanged += OnAfterTextChanged;
    }

    private void OnAfterTextChanged(object sender, AfterTextChangedEventArgs e)
    {
        string text = field.Text;
        string kept = Utilities2.KeepWhitelisted(text, pattern);
        // Setting the cleaned text raises this handler again, which then reports it.
        if (kept != text)
        {
            field.Text = kept;
            return;
        }
        onChanged?.Invoke(field);
    }
}
