/*
 * Shows a field for a code of up to six characters and a cancel button that pops the navigator.
 * PrepareView inflates the layout, registers the screen as the field's text watcher and wires the
 * cancel click; ManageView then focuses the field. The watcher callbacks share lastTextView and
 * isKeyBoard: BeforeTextChanged records the text and flags deletions, and OnTextChanged reads both
 * to undo typing past the limit. RemoveCode empties the field.
 */
using System;
using Android.Text;
using Android.Widget;
using Java.Lang;

internal partial class CaptchaScreen : SequentialPage<SmsValidationPage>, ICodeRemovalView, IViewPresenter, ITextWatcher
{
    private EditText captchaValueTextView;

    protected override void ManageData()
    {

    }

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.captcha_screen, container, false);
        captchaValueTextView = ScreenView.FindViewById<EditText>(Resource.Id.captcha_value);
        // Registered here, so every change to the field goes through BeforeTextChanged and then
        // OnTextChanged, including the ones RemoveCode makes.
        captchaValueTextView.AddTextChangedListener(this);
        ScreenView.FindViewById(Resource.Id.cancel_button).Click += CancelButton_Click;
    }

    protected override void ManageView()
    {
        captchaValueTextView.RequestFocus();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        core2.smobile.Navigator.Pop(false);
    }

    string lastTextView;
    /// <summary>
    /// With 6, typing "7" after "123456" gives length 7, so the text goes back to "123456".
    /// </summary>
    int textSize = 6;
    bool isKeyBoard;

    /// <summary>
    /// The code holds at most textSize characters: typing past it puts the previous text back,
    /// deleting is always let through.
    /// </summary>
    public void OnTextChanged(ICharSequence s, int start, int before, int count)
    {
        if (!isKeyBoard && s.Length() > textSize)
            captchaValueTextView.Text = lastTextView;
        // Cleared after each change so the deletion flag covers only the change it was set for.
        isKeyBoard = false;
    }

    public void RemoveCode()
    {
        captchaValueTextView.Text = string.Empty;
    }

    public void AfterTextChanged(IEditable s)
    {
    }

    public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
    {
        // Saved before every change, so OnTextChanged has the text to put back.
        lastTextView = captchaValueTextView.Text;
        // count > after means characters were removed (backspace replaces 1 with 0), so
        // OnTextChanged skips the length check.
        if (count > after)
            isKeyBoard = true;
    }
}
