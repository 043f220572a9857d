namespace lu.telvevel.snetmobile
{
    public class Circle
    {
        public int Cx { get; private set; }
        public int Cy { get; private set; }
        public int Radius;

        public Circle(int cx, int cy, int radius)
        {
            Cx = cx;
            Cy = cy;
            Radius = radius;
        }

        /// <summary>
        /// Returns the diameter of that circle
        /// </summary>
        public int GetDiameter()
        {
            // Radius 10 gives a diameter of 20; the bounds below are the circle's bounding box,
            // e.g. centre 50 and radius 10 span 40 to 60.
            return this.Radius * 2;
        }

        /// <summary>
        /// Returns the left bound of the circle
        /// </summary>
        public int GetLeftBound()
        {
            return this.Cx - this.Radius;
        }

        /// <summary>
        /// Returns the right bound of the circle
        /// </summary>
        public int GetRightBound()
        {
            return this.Cx + this.Radius;
        }

        /// <summary>
        /// Returns the top bound of the circle
        /// </summary>
        public int GetTopBound()
        {
            return this.Cy - this.Radius;
        }

        /// <summary>
        /// Returns the bottom bound of the circle
        /// </summary>
        public int GetBottomBound()
        {
            return this.Cy + this.Radius;
        }
    }
}
