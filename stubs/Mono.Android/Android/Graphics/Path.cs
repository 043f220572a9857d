// Stand-in for Android.Graphics.Path (Android host, not available here): keeps the rectangles and circles added to it, so bounds and hit tests can be worked out.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Graphics
{
    public class Path : Java.Lang.Object
    {
        readonly List<RectF> rects = new List<RectF>();

        readonly List<(float cx, float cy, float r)> circles = new List<(float, float, float)>();

        public FillType PathFillType { get; private set; } = FillType.Winding;

        public void AddRect(float left, float top, float right, float bottom, Direction dir)
        {
            rects.Add(new RectF(left, top, right, bottom));
        }

        /// <summary>
        /// Kept as its rectangle; the rounded corners are not drawn here.
        /// </summary>
        public void AddRoundRect(RectF rect, float rx, float ry, Direction dir)
        {
            rects.Add(new RectF(rect.Left, rect.Top, rect.Right, rect.Bottom));
        }

        public void AddCircle(float x, float y, float radius, Direction dir)
        {
            circles.Add((x, y, radius));
        }

        public void SetFillType(FillType ft)
        {
            PathFillType = ft;
        }

        public void Reset()
        {
            rects.Clear();
            circles.Clear();
        }

        public void ComputeBounds(RectF bounds, bool exact)
        {
            var all = rects.Concat(circles.Select(c => new RectF(c.cx - c.r, c.cy - c.r, c.cx + c.r, c.cy + c.r))).ToList();
            if (all.Count == 0)
            {
                bounds.Set(0, 0, 0, 0);
                return;
            }
            bounds.Set(all.Min(r => r.Left), all.Min(r => r.Top), all.Max(r => r.Right), all.Max(r => r.Bottom));
        }

        /// <summary>
        /// Counts the shapes covering the point; even-odd filling leaves out points covered an even number of times.
        /// </summary>
        internal bool Contains(float x, float y)
        {
            int hits = rects.Count(r => r.Contains(x, y)) + circles.Count(c => Math.Pow(x - c.cx, 2) + Math.Pow(y - c.cy, 2) <= c.r * c.r);
            if (PathFillType == FillType.InverseEvenOdd)
                return hits % 2 == 0;
            return PathFillType == FillType.EvenOdd ? hits % 2 == 1 : hits > 0;
        }

        public sealed class Direction
        {
            public static readonly Direction Cw = new Direction();
        }

        public sealed class FillType
        {
            public static readonly FillType Winding = new FillType();

            public static readonly FillType EvenOdd = new FillType();

            public static readonly FillType InverseEvenOdd = new FillType();
        }
    }
}
