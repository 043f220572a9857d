namespace lu.telvevel.snetmobile
{
    public enum CropperShape
    {
        Circle,
        Hole,
        Square
    }
}
