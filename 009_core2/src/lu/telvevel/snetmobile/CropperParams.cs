/*
 * Holds the crop shape, its size limits and the geometry and paints built from the view size.
 * Defaults are a Hole shape, radius 400, maximum zoom 4 and a minimum crop of 400 bitmap pixels.
 */
namespace lu.telvevel.snetmobile
{
    public class CropperParams
    {
        public Circle Circle { get; private set; }

        public int CircleRadius;

        /// <summary>
        /// Upper limit on the matrix's absolute horizontal scale, enforced in OnScale.
        /// </summary>
        public float MaxZoom;

        /// <summary>
        /// Smallest circle diameter, in bitmap pixels, that zooming may reach.
        /// </summary>
        public int MinImageSize;

        public HoleParams HoleParams { get; private set; }

        public CircleParams CircleParams { get; private set; }

        public SquareParams SquareParams { get; private set; }

        public CropperShape Shape { get; private set; }

        private int mWidth;

        private int mHeight;

        public CropperParams()
            : this(CropperShape.Hole, 400, 4, 400)
        {
        }

        public CropperParams(CropperShape shape, int circleRadius, float maxZoom, int minImageSize)
        {
            Shape = shape;
            CircleRadius = circleRadius;
            MaxZoom = maxZoom;
            MinImageSize = minImageSize;
        }

        /// <summary>
        /// Rebuilds every shape object, so colours or stroke widths set earlier are lost. The
        /// circle is centred with integer division and uses the current CircleRadius.
        /// </summary>
        public void UpdateWithView(int pWidth, int pHeight)
        {
            this.mWidth = pWidth;
            mHeight = pHeight;
            CircleParams = new CircleParams();
            SquareParams = new SquareParams();
            Circle = new Circle(mWidth / 2, mHeight / 2, CircleRadius);
            HoleParams = new HoleParams(mWidth, mHeight, Circle);
        }
    }
}
