/*
 * Collects a mail address, subject and comment, and sends them with the page's screenshot as one
 * MobileDebugItem when the action button is pressed. Blocking action 1 shows the action loader,
 * and unblocking it hides the loader again.
 */
using Android.Widget;
using Android.Graphics;
using Android.Views;
using System.IO;
using core2;

internal class MobileDebugFragment : SequentialPage<ScreenshotSendFragment>, CDUMainActivity, IViewPresenter
{
	private EditText mailToInput;

	private EditText commentInput;

	private EditText subjectInput;

	public IMenuItem SendMenuItem
	{
		get;
		private set;
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	public byte[] ToPngBytes(Bitmap hmb)
	{
		byte[] result;
		using (MemoryStream memoryStream = new MemoryStream())
		{
			// PNG is lossless, so Android ignores the quality value of 0 here.
			hmb.Compress(Bitmap.CompressFormat.Png, 0, memoryStream);
			result = memoryStream.ToArray();
		}
		return result;
	}

	protected override void ActionButtonWasPressed()
	{
		base.ActionButtonWasPressed();
		base.Page.Send(new MobileDebugItem
		{
			Screenshot = base.Page.Screenshot,
			Subject = this.subjectInput.Text,
			MailTo = this.mailToInput.Text,
			Comment = this.commentInput.Text
		});
	}

	public void Reset()
	{
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

        if (pAction == 1)
		{
			this.ToggleActionLoader(true, false, true);
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);

        if (pAction == 1)
		{
			this.ToggleActionLoader(false, true, false);
		}
	}
}
