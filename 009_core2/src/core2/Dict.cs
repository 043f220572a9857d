namespace core2
{
    /// <summary>
    /// Translation dictionary a key is looked up in.
    /// </summary>
    public enum Dict
    {
        Main,
        Oo
    }
}
