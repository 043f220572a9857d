// Stand-in for Android.Graphics.Matrix (Android host, not available here): a 3x3 affine transform that scales, translates and rotates.
using System;

namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        public const int MscaleX = 0;
        public const int MtransX = 2;
        public const int MscaleY = 4;
        public const int MtransY = 5;

        readonly float[] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

        public Matrix()
        {
        }

        public void Set(Matrix src)
        {
            if (src == null)
                Reset();
            else
                Array.Copy(src.v, v, 9);
        }

        public void Reset()
        {
            Array.Copy(new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, v, 9);
        }

        public void GetValues(float[] values)
        {
            Array.Copy(v, values, 9);
        }

        void PostConcat(float a, float b, float c, float d, float e, float f)
        {
            float[] m = (float[])v.Clone();
            v[0] = a * m[0] + b * m[3];
            v[1] = a * m[1] + b * m[4];
            v[2] = a * m[2] + b * m[5] + c;
            v[3] = d * m[0] + e * m[3];
            v[4] = d * m[1] + e * m[4];
            v[5] = d * m[2] + e * m[5] + f;
        }

        public bool PostTranslate(float dx, float dy)
        {
            PostConcat(1, 0, dx, 0, 1, dy);
            return true;
        }

        public bool PostScale(float sx, float sy, float px, float py)
        {
            PostConcat(sx, 0, px - sx * px, 0, sy, py - sy * py);
            return true;
        }

        public bool PostRotate(float degrees)
        {
            double r = degrees * Math.PI / 180;
            float cos = (float)Math.Cos(r), sin = (float)Math.Sin(r);
            PostConcat(cos, -sin, 0, sin, cos, 0);
            return true;
        }

        /// <summary>
        /// Maps src onto dst; Center keeps the aspect ratio and centres, Fill stretches.
        /// </summary>
        public bool SetRectToRect(RectF src, RectF dst, ScaleToFit stf)
        {
            Reset();
            if (src.Width() <= 0 || src.Height() <= 0)
                return false;
            float sx = dst.Width() / src.Width(), sy = dst.Height() / src.Height();
            if (stf != ScaleToFit.Fill)
                sx = sy = Math.Min(sx, sy);
            float tx = dst.Left - src.Left * sx, ty = dst.Top - src.Top * sy;
            if (stf == ScaleToFit.Center)
            {
                tx += (dst.Width() - src.Width() * sx) / 2;
                ty += (dst.Height() - src.Height() * sy) / 2;
            }
            PostConcat(sx, 0, tx, 0, sy, ty);
            return true;
        }

        public sealed class ScaleToFit
        {
            public static readonly ScaleToFit Fill = new ScaleToFit();

            public static readonly ScaleToFit Center = new ScaleToFit();
        }
    }
}
