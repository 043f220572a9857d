namespace core2
{
    public partial class Vertex
    {
        public const float IGNORE = -99999;

        public Coord origin;
        public float radius;
        public float alpha;
        public float beta;
        public float scaleFactor;
        public float yTranslation;

        public Vertex(Vertex orig)
        {
            origin = orig.origin;
            radius = orig.radius;
            alpha = orig.alpha;
            beta = orig.beta;
            scaleFactor = orig.scaleFactor;
            yTranslation = orig.yTranslation;
        }

        /// <summary>
        /// CreateTransitionVertex changes only beta, so the angle returned here moves by the same
        /// amount as beta.
        /// </summary>
        public float GetAngle() => beta + alpha;

        /// <summary>
        /// The point on the circle at the angle; scaled, the radius is multiplied by the scale
        /// factor and the point moved down by the y translation.
        /// </summary>
        public Coord GetCoordinates(bool pScaled)
        {
            double length = pScaled ? radius * scaleFactor : radius;
            return new Coord(origin.X + length * System.Math.Cos(GetAngle()), origin.Y + length * System.Math.Sin(GetAngle()) + (pScaled ? yTranslation : 0));
        }

        public override string ToString()
        {
            return "["
                + "origin: " + this.origin
                + ",radius: " + this.radius
                + ",alpha: " + this.alpha
                + ",beta: " + this.beta
                + ",coord: " + GetCoordinates(false);
        }
    }
}
