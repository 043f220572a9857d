namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Told by the observable lists how far their content is scrolled.
    /// </summary>
    public interface IObservableScrollViewCallbacks
    {
        void OnScrollChanged(int scrollY);
    }
}
