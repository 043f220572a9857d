namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Values match the orientation attribute of the DottedLineView styleable.
    /// </summary>
    public enum DottedLineViewOrientation
    {
        Horizontal,
        Vertical
    }
}
