/*
 * Shows a bitmap scaled by an image matrix under a crop outline, and cuts the part inside that
 * outline out of the bitmap. Once the view has a bitmap and a non-zero size, Setup builds the
 * shape geometry in CropperParams, fits the image so it covers the crop area, and attaches a
 * CropperTouchListener that pans and zooms by rewriting ImageMatrix. If the view is not laid out
 * yet, a one-shot global layout listener delays Setup until it is. OnDraw paints the chosen shape
 * over the image. GetCroppedBitmap turns the circle's bounds back into bitmap pixels through the
 * current matrix.
 */
namespace lu.telvevel.snetmobile
{
    using Android.Content;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.Net;
    using Android.Util;
    using Android.Views;
    using Android.Widget;

    public class CropperImageView : ImageView, ViewTreeObserver.IOnGlobalLayoutListener
    {
        /// <summary>
        /// Shared with the touch listener, which reads the same Circle and limits, so changes made
        /// through GetParams affect both drawing and gestures.
        /// </summary>
        private CropperParams mCropperParams;

        public CropperImageView(Context context) : base(context)
        {
            Init();
        }

        public CropperImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public CropperImageView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Init();
        }

        public CropperImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init();
        }

        /// <summary>
        /// All constructors run this. Initialize must run before Setup, because Setup builds the
        /// Circle from CircleRadius.
        /// </summary>
        public void Init()
        {
            // Matrix scale type makes the view draw with ImageMatrix, which FitImage and the touch
            // listener both set.
            SetScaleType(ScaleType.Matrix);
            mCropperParams = new CropperParams();
            // Replaces the default radius of 400 from the CropperParams constructor with a value
            // based on the screen size.
            Initialize();

            // A drawable can already be present here, for example when it comes from layout
            // attributes; setup then waits for the first layout.
            if (Drawable != null)
            {
                ViewTreeObserver.AddOnGlobalLayoutListener(this);
            }
        }

        /// <summary>
        /// Order matters: the Circle must exist before FitImage reads it, and the listener copies
        /// ImageMatrix only after FitImage has set it. Each call attaches a new listener, which
        /// replaces the previous one.
        /// </summary>
        private void Setup()
        {
            mCropperParams.UpdateWithView(Width, Height);
            FitImage();
            SetOnTouchListener(new CropperTouchListener(mCropperParams, ImageMatrix));
        }

        /// <summary>
        /// Scales the image so its shorter side spans the circle's bounds and centres the overflow
        /// across the view. Example: a 2000x1000 bitmap, diameter 800 and view width 1080 give
        /// xAmounttoAdd = (800/1000*2000 - 1080)/2 = 260. The target then runs from -260 to 1340,
        /// which is 1600 wide, between the circle's top and bottom bounds.
        /// </summary>
        private void FitImage()
        {
            if (Drawable == null)
            {
                return;
            }

            Circle circle = null;
            RectF src = null;
            float xAmounttoAdd = 0;

            Matrix savedMatrix = ImageMatrix;
            Bitmap image = GetImage();

            if (image == null)
            {
                return;
            }

            if (mCropperParams.Circle == null)
            {
                return;
            }

            RectF dst = new RectF(0, 0, image.Width, image.Height);

            circle = mCropperParams.Circle;
            if (image.Width > image.Height)
            {
                xAmounttoAdd = ((circle.GetDiameter() / (float)image.Height * image.Width) - Width) / 2;
                src = new RectF(-xAmounttoAdd, circle.GetTopBound(), Width + xAmounttoAdd, circle.GetBottomBound());
            }
            else
            {
                var yAmounttoAdd = ((circle.GetDiameter() / (float)image.Width * image.Height) - Height) / 2;
                src = new RectF(circle.GetLeftBound(), -yAmounttoAdd, circle.GetRightBound(), Height + yAmounttoAdd);
            }

            // Maps the bitmap's full rectangle onto the computed target. Center keeps the aspect
            // ratio.
            savedMatrix.SetRectToRect(dst, src, Matrix.ScaleToFit.Center);
            ImageMatrix = savedMatrix;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            Circle circle = mCropperParams.Circle;
            if (circle == null)
            {
                return;
            }

            // Hole darkens everything outside the circle. Circle and Square only stroke an outline
            // on the circle's bounds.
            switch (mCropperParams.Shape)
            {
                case CropperShape.Circle:
                    canvas.DrawCircle(circle.Cx, circle.Cy, circle.Radius, mCropperParams.CircleParams.Paint);
                    break;

                case CropperShape.Hole:
                    canvas.DrawPath(mCropperParams.HoleParams.Path, mCropperParams.HoleParams.Paint);
                    break;

                case CropperShape.Square:
                    canvas.DrawRect(circle.GetLeftBound(), circle.GetTopBound(), circle.GetRightBound(), circle.GetBottomBound(), mCropperParams.SquareParams.Paint);
                    break;
            }
        }

        /// <summary>
        /// Passes the URI-loaded image through the bitmap overload so the same fit-and-setup path
        /// runs. GetImage throws if the loaded drawable is not a BitmapDrawable.
        /// </summary>
        public override void SetImageURI(Uri uri)
        {
            base.SetImageURI(uri);
            var imageToSave = GetImage();
            SetImageBitmap(imageToSave);
        }

        /// <summary>
        /// When recycle is true, the bitmap currently shown is recycled before the new one is set.
        /// If there is no drawable or no bitmap, the method returns without setting bm.
        /// </summary>
        public void SetImageBitmap(Bitmap bm, bool recycle)
        {
            if (recycle)
            {
                BitmapDrawable imgDrawable = (BitmapDrawable)Drawable;

                if (imgDrawable == null)
                {
                    return;
                }
                Bitmap bitmap = imgDrawable.Bitmap;

                if (bitmap == null)
                {
                    return;
                }
                bitmap.Recycle();
            }
            SetImageBitmap(bm);
        }

        public override void SetImageBitmap(Bitmap bm)
        {
            base.SetImageBitmap(bm);
            // Width or height is zero before the first layout. Removing the listener before adding
            // it again keeps only one registration when several bitmaps arrive before layout.
            if (Width == 0 || Height == 0)
            {
                // Not laid out yet; Setup runs on the first layout instead.
                ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
                ViewTreeObserver.AddOnGlobalLayoutListener(this);
                return;
            }
            Setup();
        }

        /// <summary>
        /// Needs Setup to have run, because Circle is null until then. Returns a square of bitmap
        /// pixels under the circle's bounds.
        /// </summary>
        public Bitmap GetCroppedBitmap()
        {
            Bitmap bitmap;
            Circle circle;
            int sideLength, x, y;

            MatrixParams sParams = MatrixParams.FromMatrix(ImageMatrix);
            bitmap = GetImage();

            circle = mCropperParams.Circle;
            // Converts the diameter from view pixels to bitmap pixels. Example: diameter 800 at
            // ScaleWidth 0.4 gives 2000 - 1 = 1999.
            sideLength = (int)(circle.GetDiameter() / sParams.ScaleWidth) - 1;
            x = GetDefaultX(sParams, circle);
            y = GetDefaultY(sParams, circle);

            // Pulls the origin back so the square stays inside the bitmap. Example: x = 100, side
            // 1999 and width 2000 give x = 1.
            if (x + sideLength > bitmap.Width)
            {
                x = bitmap.Width - sideLength;
            }
            if (y + sideLength > bitmap.Height)
            {
                y = bitmap.Height - sideLength;
            }
            return Bitmap.CreateBitmap(bitmap, x, y, sideLength, sideLength);
        }

        /// <summary>
        /// Returns the live instance, not a copy.
        /// </summary>
        public CropperParams GetParams()
        {
            return mCropperParams;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the drawable is not a BitmapDrawable,
        /// and a null drawable gives a NullReferenceException.
        /// </summary>
        private Bitmap GetImage()
        {
            return ((BitmapDrawable)Drawable).Bitmap;
        }

        private int GetDefaultX(MatrixParams matrixParams, Circle c)
        {
            var offsetX = matrixParams.X;

            // Takes the distance from the image's left edge to the circle's left bound, floors it
            // at 0, then divides by the scale to get bitmap pixels. Example: bound 140 and X -60
            // give 200 / 0.4 = 500. Convert.ToInt32 rounds to the nearest integer.
            return System.Convert.ToInt32(System.Math.Max(c.GetLeftBound() - offsetX, 0) / matrixParams.ScaleWidth);
        }

        private int GetDefaultY(MatrixParams matrixParams, Circle c)
        {
            var offsetY = matrixParams.Y;

            return System.Convert.ToInt32(System.Math.Max(c.GetTopBound() - offsetY, 0) / matrixParams.ScaleWidth);
        }

        private void Initialize()
        {
            // Uses the smaller of the two AppSettings sizes. Example: 1080 and 1920 give a radius
            // of 432.
            int radius = System.Math.Min(core2.smobile.AppSettings.GetWidth(), core2.smobile.AppSettings.GetHeight());

            mCropperParams.CircleRadius = (int)(radius * 0.4f);
        }

        /// <summary>
        /// Fires once per registration, because it unregisters itself before running Setup.
        /// </summary>
        public void OnGlobalLayout()
        {
            ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            Setup();
        }
    }
}
