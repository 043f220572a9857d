namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// A screen shown as one step of the timeline header.
    /// </summary>
    public interface ITimelineStep
    {
        bool IsFirstStep { get; }

        bool IsSequential { get; }

        int GetId();

        string GetInstruction();

        string GetTitle();
    }
}
