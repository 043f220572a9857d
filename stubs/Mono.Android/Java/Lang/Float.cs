// Stand-in for java.lang.Float (Android host, not available here): a boxed float.
namespace Java.Lang
{
    public sealed class Float : Object
    {
        readonly float value;

        public Float(float value)
        {
            this.value = value;
        }

        public float FloatValue()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
