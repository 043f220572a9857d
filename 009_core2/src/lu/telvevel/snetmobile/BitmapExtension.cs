/*
 * Blurs a bitmap with RenderScript's intrinsic blur. The source is copied to a mutable output
 * bitmap, wrapped in matching input and output allocations, blurred from one allocation into the
 * other, and the result is copied back.
 */
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;

namespace lu.telvevel.snetmobile
{
    public static class BitmapExtension
    {
        public static Bitmap Blur(this Bitmap bitmap, Context context, int radius)
        {
            Bitmap outBitmap = bitmap.Copy(bitmap.GetConfig(), true);
            RenderScript renderScript = RenderScript.Create(context);

            // Allocate memory for Renderscript to work with
            Allocation _in = Allocation.CreateFromBitmap(renderScript, bitmap, Allocation.MipmapControl.MipmapFull, AllocationUsage.Script);
            Allocation _out = Allocation.CreateTyped(renderScript, _in.Type);

            // U8_4 means four 8-bit channels per pixel, so the bitmap is expected in a four-byte
            // format such as ARGB_8888.
            ScriptIntrinsicBlur scriptBlur = ScriptIntrinsicBlur.Create(renderScript, Element.U8_4(renderScript));
            scriptBlur.SetInput(_in);
            // ScriptIntrinsicBlur accepts a radius above 0 and up to 25.
            scriptBlur.SetRadius(radius);
            scriptBlur.ForEach(_out);
            _out.CopyTo(outBitmap);

            // The allocations and the RenderScript context are released after the copy, and the
            // input bitmap is left unchanged.
            _in.Destroy();
            _out.Destroy();
            renderScript.Destroy();

            return outBitmap;
        }
    }
}
