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
            // The hash comes from the key alone, so IDs that compare equal share a hash.
            return obj.key.GetHashCode();
        }
    }
}
