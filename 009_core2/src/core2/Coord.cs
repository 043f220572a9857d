/*
 * A mutable two-dimensional point with float coordinates, a distance measure and a readable string
 * form.
 */
using System;

namespace core2
{
    public class Coord
    {
        public float X;
        public float Y;

        public Coord()
        {
        }

        public Coord(double pX, double pY)
        {
            // Doubles are narrowed to float and may lose precision.
            X = (float)pX;
            Y = (float)pY;
        }

        public Coord(float pX, float pY)
        {
            X = pX;
            Y = pY;
        }

        public double CalculateDistance(Coord pOtherPoint)
        {
            // Euclidean distance; for example, (0,0) to (3,4) gives 5.
            return Math.Sqrt(Math.Pow(X - pOtherPoint.X, 2) + Math.Pow(Y - pOtherPoint.Y, 2));
        }

        public override string ToString()
        {
            return "[ X: " + X + ", Y: " + Y + "]";
        }
    }
}
