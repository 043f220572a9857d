/*
 * Holds either a PDF byte array or a bitmap for a dialog fragment; each constructor sets one and
 * leaves the other null.
 */
using Android.Graphics;

internal class AttachmentPreviewFragment:Android.Support.V4.App.DialogFragment
{
	private Bitmap bitmap;
	private byte[] pdfBytes;

	internal AttachmentPreviewFragment(byte[] pdfBytes)
	{
		this.pdfBytes = pdfBytes;
	}

	internal AttachmentPreviewFragment(Bitmap bitmap)
	{
		this.bitmap = bitmap;
	}
}
