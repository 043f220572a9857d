using System.Collections.Generic;

namespace core2
{
    /// <summary>
    /// Two IDs are equal when both key and type match.
    /// </summary>
    public class IDComparer : IEqualityComparer<ID>
    {
        public bool Equals(ID a, ID b)
        {
            int lResult;
            if (a.key.Equals(b.key))
            {
                lResult = 0;
            }
            else
            {
                lResult = 1;
            }
            return lResult == 0 && a.type == b.type;
        }

        public int GetHashCode(ID obj)
        {
            // The hash comes from ID's own GetHashCode, which is not limited to key and type.
            return obj.GetHashCode();
        }
    }
}
