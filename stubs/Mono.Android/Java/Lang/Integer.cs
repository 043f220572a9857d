// Stand-in for java.lang.Integer (Android host, not available here): a boxed int.
namespace Java.Lang
{
    public sealed class Integer : Object
    {
        readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public int IntValue()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }
    }
}
