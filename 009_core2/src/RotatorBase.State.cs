using System.Linq;
using core2;

internal abstract partial class RotatorBase
{
    private int state = StateIdle;

    public bool IsOpen => state == StateOpen;

    /// <summary>
    /// A rotator that is busy or animating must not be closed from outside.
    /// </summary>
    public bool IsLocked => IsBusy || IsAnimating;

    public void Open()
    {
        if (IsOpen)
            return;
        state = StateOpen;
        Panel.Show();
    }

    /// <summary>
    /// Closing clears the selection before the panel hides; OnClose runs last.
    /// </summary>
    public void Close()
    {
        if (!IsOpen)
            return;
        state = StateIdle;
        ClearSelection();
        Panel.Hide();
        OnClose?.Invoke();
    }

    private BulletNode ReadItemFromTag(string tag)
    {
        return Bullets?.FirstOrDefault(b => b.Tag == tag);
    }

    public virtual void CatchEvent(Event pE)
    {
    }
}
