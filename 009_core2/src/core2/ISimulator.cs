namespace core2
{
    /// <summary>
    /// A simulator offered in the simulator list, grouped by its context.
    /// </summary>
    public interface ISimulator
    {
        string Context { get; }

        string Title { get; }
    }
}
