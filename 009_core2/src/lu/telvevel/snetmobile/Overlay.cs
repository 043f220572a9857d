/*
 * Draws a half-transparent grey layer with a circular hole over the toolbar's dots menu icon.
 * OnDraw paints it only when the toolbar shows dots and the context is MainActivity. It then
 * stores the hole as a hit region. A touch inside that region dismisses the dashboard fragment's
 * info box and returns false; any other touch is consumed. Every touch is recorded and triggers a
 * redraw.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;

namespace lu.telvevel.snetmobile
{
	public class Overlay : global::Android.Views.View
	{
		private SToolbar _sToolbar;
		private Context _context;
		private Region _hitTest;
		private Path _hitTestPath;
		private List<Point> points = new List<Point> ();
		private IViewPresenter _fragment;

		internal Overlay(Context context, IViewPresenter fragment, SToolbar sToolbar): base(context) {
			_fragment = fragment;
			_context = context;
			_sToolbar = sToolbar;
		}

		public override bool OnTouchEvent(MotionEvent e){
			Point Point = new Point();
			Point.X = (int)e.GetX();
			Point.Y = (int)e.GetY();

			points.Add(Point);
			Invalidate();

			// _hitTest is only set in OnDraw, so a touch before the first full draw is consumed here.
			if (_hitTest != null && _hitTest.Contains(Point.X, Point.Y))
            {
                (_fragment as FinSitDashboardFragment).DismissInfoBox();
                return false;
            }

			return true;
		}
		protected override void OnDraw(Canvas canvas){
			base.OnDraw(canvas);

			// With no dots icon or outside MainActivity, nothing but the base view is drawn and no
			// hit region is set.
			if (_sToolbar.RightIcon != ToolBarRightIcon.Dots) {
				return;
			}

			if (!(_context is MainActivity)) {
				return;
			}

			var menuBtnDrawable = ContextCompat.GetDrawable(smobile.CurrentActivity, _sToolbar.RightIcon.GetDrawable());

			var castedContext = _context as MainActivity;

			if (castedContext != null) {
				// The overlay's bounds are taken from the window's decor view.
				Left = castedContext.Window.DecorView.Left;
				Right = castedContext.Window.DecorView.Width;
				Top = castedContext.Window.DecorView.Top;
				Bottom = DeviceInfo.CachedDensity - DimensionConverter.DpToPx(4);
			}
			
			Bitmap bitmap = Bitmap.CreateBitmap(Right, Bottom, Bitmap.Config.Argb8888);
			bitmap.EraseColor((int)Color.Transparent);
			
			Canvas bitmapCanvas = new Canvas(bitmap);
			// Alpha 128 of 255 makes the grey about half opaque.
			bitmapCanvas.DrawColor(Color.Argb (128, 102, 102, 102));

			Paint paint = new Paint(PaintFlags.AntiAlias);
			paint.SetStyle(Paint.Style.Fill);
			paint.Color = Color.Transparent;
			// Clear mode wipes the pixels it paints, so the filled circle becomes a transparent
			// hole in the grey.
			paint.SetXfermode(new PorterDuffXfermode (PorterDuff.Mode.Clear));

			var circleX = Right - menuBtnDrawable.IntrinsicWidth - _sToolbar.PaddingRight - DimensionConverter.DpToPx(2);
			var circleY = Top + menuBtnDrawable.IntrinsicHeight + 22;
			// For example, a 56 px toolbar gives a radius of 0.75 × 28 = 21 px.
			var circleRadius = 0.75f*_sToolbar.Height/2f;

			bitmapCanvas.DrawCircle (circleX, circleY, (float)circleRadius, paint);

			canvas.DrawBitmap (bitmap, 0, Top, null);

			SetupHitTest(circleX, circleY, (int)circleRadius);
		}
		
		public void SetupHitTest(int startX, int startY, int radius)
		{
			_hitTest = new Region();
			_hitTestPath = new Path();
			_hitTestPath.AddCircle(startX, startY, radius, Path.Direction.Cw);

			RectF rectF = new RectF();
			_hitTestPath.ComputeBounds(rectF, true);
			// Clipping to the circle's bounding box makes the region match the circle, so Contains
			// tests whether a point lies in the hole.
			_hitTest.SetPath(_hitTestPath, new Region((int)rectF.Left, (int)rectF.Top, (int)rectF.Right, (int)rectF.Bottom));
		}
	}

}
