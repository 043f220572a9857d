/*
 * Pans and pinch-zooms the image by rewriting its matrix on each touch event. At the start of a
 * gesture the current matrix is copied into mSavedMatrix. Each move rebuilds mMatrix from that
 * copy plus one translate or scale, so changes are relative to the gesture start and do not pile
 * up. Both operations are clamped so the image keeps covering the crop circle, and zoom also
 * respects MaxZoom and MinImageSize. The result is written to the view after every event.
 */
namespace lu.telvevel.snetmobile
{
    using Android.Graphics;
    using Android.Views;
    using Android.Widget;
    using Java.Lang;

    public class CropperTouchListener : Object, View.IOnTouchListener
    {
        /// <summary>
        /// Taken once at construction. A Circle that UpdateWithView creates later is not seen here,
        /// which is why Setup attaches a new listener each time.
        /// </summary>
        private readonly Circle mCircle;

        private TouchMode mMode;

        private CropperParams mCropperParams;

        private Matrix mSavedMatrix = new Matrix();

        private Matrix mMatrix = new Matrix();

        private PointF mMid = new PointF();

        private PointF mStart = new PointF();

        private float mOldDist = 1f;

        public CropperTouchListener(CropperParams pCropperParams, Matrix pMatrix)
        {
            mCropperParams = pCropperParams;
            mCircle = mCropperParams.Circle;
            mSavedMatrix.Set(pMatrix);
            mMatrix.Set(pMatrix);
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            var view = (ImageView)v;

            // Masking strips the pointer index from the action, so a second finger reports as
            // PointerDown.
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    mSavedMatrix.Set(mMatrix);
                    mStart.Set(e.GetX(), e.GetY());
                    mMode = TouchMode.Drag;
                    break;

                case MotionEventActions.PointerDown:
                    mOldDist = Spacing(e);
                    // Two fingers closer than 10 px do not start a zoom, which keeps the divisor
                    // in OnScale away from zero.
                    if (mOldDist > 10f)
                    {
                        mSavedMatrix.Set(mMatrix);
                        MidPoint(mMid, e);
                        mMode = TouchMode.Zoom;
                    }
                    break;

                case MotionEventActions.Up:
                case MotionEventActions.PointerUp:
                    // Any finger lifting ends the gesture. A remaining finger does nothing until a
                    // new Down.
                    mMode = TouchMode.None;
                    break;

                case MotionEventActions.Move:
                    if (mMode == TouchMode.Drag)
                    {
                        OnDrag(e, view);
                    }
                    else if (mMode == TouchMode.Zoom)
                    {
                        float d = Spacing(e);
                        if (d > 10f)
                        {
                            OnScale(view, d);
                        }
                    }
                    break;
            }

            // Returns true so the view keeps getting the rest of the gesture.
            view.ImageMatrix = this.mMatrix;

            return true;
        }

        /// <summary>
        /// scale is the ratio of the current finger spacing to the spacing at PointerDown, applied
        /// around the midpoint to the saved matrix.
        /// </summary>
        private void OnScale(ImageView view, float d)
        {
            MatrixParams matrixValues;
            float distLeft;
            float distRight;
            float distTop;
            float distBottom;
            float preScaleWidth;
            float preScaleHeight;
            float scale = d / mOldDist;

            matrixValues = MatrixParams.FromMatrix(mSavedMatrix);

            preScaleWidth = view.Drawable.IntrinsicWidth * matrixValues.ScaleWidth;
            preScaleHeight = view.Drawable.IntrinsicHeight * matrixValues.ScaleHeight;

            distLeft = mMid.X - matrixValues.X;
            distRight = matrixValues.X + preScaleWidth - mMid.X;
            distTop = mMid.Y - matrixValues.Y;
            distBottom = matrixValues.Y + preScaleHeight - mMid.Y;

            // Each check shrinks scale so that image edge lands exactly on the circle bound.
            // Example: mid 540, left edge 40 (distLeft 500), bound 140 and scale 0.7 give 190 >
            // 140, so scale becomes 400/500 = 0.8.
            if (mMid.X - distLeft * scale > mCircle.GetLeftBound())
            {
                scale = (mMid.X - mCircle.GetLeftBound()) / distLeft;
            }

            if (mMid.X + distRight * scale < mCircle.GetRightBound())
            {
                scale = (mCircle.GetRightBound() - mMid.X) / distRight;
            }

            if (mMid.Y - distTop * scale > mCircle.GetTopBound())
            {
                scale = (mMid.Y - mCircle.GetTopBound()) / distTop;
            }

            if (mMid.Y + distBottom * scale < mCircle.GetBottomBound())
            {
                scale = (mCircle.GetBottomBound() - mMid.Y) / distBottom;
            }

            var newWidth = scale * matrixValues.ScaleWidth;

            // Caps the absolute scale. Example: ScaleWidth 2 and scale 3 give 6 > 4, so scale
            // becomes 2.
            if (newWidth > mCropperParams.MaxZoom)
            {
                scale = mCropperParams.MaxZoom / matrixValues.ScaleWidth;
                newWidth = scale * matrixValues.ScaleWidth;
            }

            // Diameter divided by scale is the crop size in bitmap pixels. Because this check runs
            // last, it overrides the earlier limits.
            if (mCircle.GetDiameter() / newWidth < mCropperParams.MinImageSize)
            {
                scale = mCircle.GetDiameter() / mCropperParams.MinImageSize / matrixValues.ScaleWidth;
            }

            mMatrix.Set(this.mSavedMatrix);
            mMatrix.PostScale(scale, scale, mMid.X, mMid.Y);
        }

        /// <summary>
        /// The translation is measured from the Down position and applied to the saved matrix.
        /// Indices 0 and 4 are the scales, and 2 and 5 are the translations.
        /// </summary>
        private void OnDrag(MotionEvent e, ImageView view)
        {
            float width, height;
            float[] valueList;

            mMatrix.Set(this.mSavedMatrix);

            valueList = new float[9];
            Matrix imageMatrix = this.mSavedMatrix;
            imageMatrix.GetValues(valueList);

            var xP = (e.GetX() - mStart.X);
            var yP = (e.GetY() - mStart.Y);

            height = view.Drawable.IntrinsicHeight * valueList[4];
            width = view.Drawable.IntrinsicWidth * valueList[0];

            var halfHeight = view.Height / 2;
            var halfWidth = view.Width / 2;

            // The square is built from the view centre and CircleRadius, not from mCircle.
            var viewLeft = halfWidth - mCropperParams.CircleRadius;
            var viewRight = halfWidth + mCropperParams.CircleRadius;

            var viewTop = halfHeight - mCropperParams.CircleRadius;
            var viewBottom = halfHeight + mCropperParams.CircleRadius;

            var imageLeft = valueList[2];
            var imageTop = valueList[5];

            // Keeps the image from uncovering the square. Example: viewLeft 140, imageLeft 100 and
            // xP 60 give 160 > 140, so xP becomes 40.
            if (xP + imageLeft > viewLeft)
            {
                xP = viewLeft - imageLeft;
            }
            else if (xP + imageLeft + width < viewRight)
            {
                xP = viewRight - imageLeft - width;
            }

            if (yP + imageTop > viewTop)
            {
                yP = viewTop - imageTop;
            }
            else if (yP + imageTop + height < viewBottom)
            {
                yP = viewBottom - imageTop - height;
            }

            mMatrix.PostTranslate(xP, yP);
        }

        private float Spacing(MotionEvent pEvent)
        {
            // Reads only the first two pointers, so it needs at least two on screen.
            float x = pEvent.GetX(0) - pEvent.GetX(1);
            float y = pEvent.GetY(0) - pEvent.GetY(1);
            return (float)System.Math.Sqrt(x * x + y * y);
        }

        private void MidPoint(PointF point, MotionEvent e)
        {
            float x = e.GetX(0) + e.GetX(1);
            float y = e.GetY(0) + e.GetY(1);
            point.Set(x / 2, y / 2);
        }

        private enum TouchMode
        {
            None,
            Drag,
            Zoom,
        }
    }
}
