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

        /// <summary>
        /// CreateTransitionVertex changes only beta, so the angle returned here moves by the same
        /// amount as beta.
        /// </summary>
        public float GetAngle() => beta + alpha;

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
