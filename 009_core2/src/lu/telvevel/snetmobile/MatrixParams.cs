/*
 * Copies the translation and scale entries of an Android graphics Matrix into read-only
 * properties. FromMatrix reads all nine matrix values but keeps only the x and y translation and
 * the x and y scale.
 */
using Android.Graphics;

namespace lu.telvevel.snetmobile
{
    public class MatrixParams
    {
        public float X { get; private set; }
        public float Y { get; private set; }
        public float ScaleWidth { get; private set; }
        public float ScaleHeight { get; private set; }

        public static MatrixParams FromMatrix(Matrix matrix)
        {
            var values = new float[9];
            matrix.GetValues(values);
            return new MatrixParams
            {
                X = values[Matrix.MtransX],
                Y = values[Matrix.MtransY],
                ScaleWidth = values[Matrix.MscaleX],
                ScaleHeight = values[Matrix.MscaleY]
            };
        }
    }
}
