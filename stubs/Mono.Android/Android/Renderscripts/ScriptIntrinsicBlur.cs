// Stand-in for Android.Renderscripts.ScriptIntrinsicBlur (Android host, not available here): the blur kernel; with no GPU kernel here the input is passed through unblurred.
namespace Android.Renderscripts
{
    public class ScriptIntrinsicBlur : Java.Lang.Object
    {
        Allocation input;

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new ScriptIntrinsicBlur();

        public float Radius { get; private set; }

        public void SetInput(Allocation ain)
        {
            input = ain;
        }

        public void SetRadius(float radius)
        {
            Radius = radius;
        }

        public void ForEach(Allocation aout)
        {
            System.Array.Copy(input.Cells, aout.Cells, aout.Cells.Length);
        }
    }
}
