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

    protected override void ManageView()
    {
        captchaValueTextView.RequestFocus();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        core2.smobile.Navigator.Pop(false);
    }

    string lastTextView;
    int textSize = 6;
    bool isKeyBoard;

    public void AfterTextChanged(IEditable s)
    {
    }

    /// <summary>
    /// Saves the text before each edit. An edit that replaces more characters than it inserts
    /// (count &gt; after) is a deletion, so isKeyBoard is set.
    /// </summary>
    public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
    {
        lastTextView = captchaValueTextView.Text;
        if (count > after)
            isKeyBoard = true;
    }
}
