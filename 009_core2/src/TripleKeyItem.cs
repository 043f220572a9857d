/// <summary>
/// List row whose Equals holds only for another TripleKeyItem with equal Code, Reference and
/// Description, compared as ordinal strings in that order and stopping at the first mismatch.
/// </summary>
class TripleKeyItem : ListItem
{
    public string Code;
    public string Reference;
    public string Description;
    public override bool Equals(object obj)
    {
        if(obj is not TripleKeyItem other)
        {
            return false;
        }
        int i = Code == other.Code ? 1 : 0;
        if (i == 0)
        {
            return false;
        }
        int i2 = Reference == other.Reference ? 1 : 0;
        if (i2 == 0)
        {
            return false;
        }
        int i3 = Description == other.Description ? 1 : 0;
        if (i3 == 0)
        {
            return false;
        }
        return true;
    }
}
