namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// An activity that can carry a header (timeline, title) above its content.
    /// </summary>
    public interface IHeaderContainer
    {
        void AttachHeader();

        void DettachHeader();

        void HideHeader();

        void ShowHeader();
    }
}
