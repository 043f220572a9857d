/*
 * Lays out heatmap cells on a regular grid. Each cell covers an inclusive range of grid
 * coordinates, from Start to End. While being measured, a cell sizes itself from the parent grid's
 * width, height, column count and row count, and places itself through its left and top margins.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
	public sealed class RegularGridCell : RelativeLayout
	{
		core2.SecurityPortfolioDetail security;
		core2.Coord start;
		core2.Coord end;

		public core2.SecurityPortfolioDetail Security
		{
			get { return security; }
			private set { security = value; }
		}

		public core2.Coord Start
		{
			get { return start; }
			set { start = value; }
		}

		public core2.Coord End
		{
			get { return end; }
			set { end = value; }
		}

		/// <summary>
		/// Both ends are inclusive. Start (1,0) to End (2,1) gives a RowSpan of 2, a ColSpan of 2,
		/// Row 0 and column 1.
		/// </summary>
		public int RowSpan => (int)(End.Y - Start.Y) + 1;

		public int ColSpan => (int)(End.X - Start.X) + 1;

		public int Row => (int)Start.Y;

		public int Columm => (int)Start.X;

		public RegularGridCell(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public RegularGridCell(Context context) : base(context)
		{
		}

		public RegularGridCell(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public RegularGridCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

			int width = MeasureSpec.GetSize(widthMeasureSpec);
			int height = MeasureSpec.GetSize(heightMeasureSpec);
			// With no size in either direction, the base measurement is kept as it is.
			if (width == 0 && height == 0)
				return;

			RegularGridLayout grid = Parent as RegularGridLayout;
			// Cells are resized only while the grid is exactly half the screen size wide, and
			// otherwise the base measurement stands.
			if (grid.Width != core2.smobile.AppSettings.ScreenSize / 2)
				return;

			// A grid 600 wide with 4 columns gives a column width of 150. A cell spanning 2
			// columns is then 300 wide, and a cell in column 1 gets a left margin of 150.
			double columnWidth = grid.Width / (double)grid.NbColumns;
			double rowHeight = grid.Height / (double)grid.NbRows;
			int cellWidth = (int)Math.Ceiling(ColSpan * columnWidth);
			int cellHeight = (int)Math.Ceiling(RowSpan * rowHeight);

			// Cells in the first column or row keep their existing margins.
			if (Columm > 0)
				(LayoutParameters as RelativeLayout.LayoutParams).LeftMargin = (int)Math.Ceiling(columnWidth * Columm);

			if (Row > 0)
				(LayoutParameters as RelativeLayout.LayoutParams).TopMargin = (int)Math.Ceiling(rowHeight * Row);

			// The inner content view gets the same size as the cell so that it fills it.
			FindViewById(Resource.Id.heatmap_cell_content).LayoutParameters.Height = cellHeight;
			FindViewById(Resource.Id.heatmap_cell_content).LayoutParameters.Width = cellWidth;

			SetMeasuredDimension(cellWidth, cellHeight);
		}
	}

	public sealed class RegularGridLayout : RelativeLayout
	{
		int nbColumns;
		int nbRows;
		/// <summary>
		/// The column and row counts can only be set from within the grid class.
		/// </summary>
		bool cellsAttached;

		public RegularGridLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public int NbColumns
		{
			get { return nbColumns; }
			private set { nbColumns = value; }
		}

		public int NbRows
		{
			get { return nbRows; }
			private set { nbRows = value; }
		}
	}
}
