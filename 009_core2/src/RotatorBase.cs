using System;
using System.Linq;
using core2;

internal abstract partial class RotatorBase : IEventListener
{
    public const int StateIdle = 0;
    public const int StateOpening = 1;
    public const int StateOpen = 2;
    public const int StateClosing = 3;

    internal IVisibleEventListener Panel;
    public BulletNode SelectedItem;
    public BulletNode PreviousBullet;
    public bool IsBusy;
    public float AnimationProgress;
    public bool IsAnimating;

    // list of loaded bullets
    public BulletNode[] Bullets;
    public Coord Center;
    public int FocusIndex;

    public Action OnClose;
    public double StartTime;
    public int Frame;
    public double Elapsed;

    private bool isInteractive;
    private bool isPaused;
    private Action pendingAction;

    public bool IsInteractive
    {
        set
        {
            this.isInteractive = value;
        }
        get
        {
            return this.isInteractive;
        }
    }

    public bool IsPaused
    {
        get
        {
            return this.isPaused;
        }
        protected set
        {
            this.isPaused = value;
        }
    }

    public bool HasPendingAction
    {
        get
        {
            return (this.pendingAction != null);
        }
    }

    #region  MAIN FUNCTIONS
    //Method that stops the running animation
    public void Reset()
    {
        this.LogStatus("cancelAll");
        // Only the animation flag is cleared. Selection, the pending action and AnimationProgress
        // stay as they are.
        IsAnimating = false;

    }

    //Method that invokes the controller bound to the bullet's tag
    public bool TriggerController(BulletNode bullet)
    {
        // bullet must not be null. The result is whatever the navigator returns for the tag.
        return core2.smobile.Navigator.InvokeController(bullet.Tag);
    }

    //Method that selects the bullet with the given tag and hides the panel
    public void SelectByTag(string tag)
    {
        BulletNode item = this.ReadItemFromTag(tag);
        // An unknown tag returns without hiding the panel.
        if (null == item)
            return;

        this.SelectBullet(item);

        this.Panel.Hide();
    }


    public void Hide()
    {
        this.Panel.Hide();
    }
    #endregion  MAIN FUNCTIONS

    #region SLAVE FUNCTIONS
    // Method that sets the touched bullet as selected
    public bool SelectBullet(BulletNode touchedItem)
    {
        // touchedItem must not be null, because its Title is read before any check.
        var message = "SetOnTouchView " + touchedItem.Title;
        this.LogStatus(message);

        // Selecting the current bullet again does nothing, so Activate is not called twice. The
        // method always returns true.
        if (this.SelectedItem == touchedItem)
            return true;

        // The old bullet is deactivated before the new one is activated, so at most one bullet is
        // active at a time.
        if (null != this.SelectedItem)
            SetActive(this.SelectedItem, false);
        this.SelectedItem = touchedItem;
        SetActive(this.SelectedItem, true);

        return true;
    }

    // builds a vertex moved from the bullet's base vertex towards the target beta
    public Vertex CreateTransitionVertex(BulletNode item, float targetBeta, float valueOffset)
    {
        var downPoint = new core2.Vertex(item.BaseVertex);
        // Linear step from the base beta toward targetBeta: an offset of 0 keeps the base, 1
        // reaches the target. Example: beta 1.0, target 2.0, offset 0.25 gives 1.25.
        downPoint.beta += valueOffset * (targetBeta - downPoint.beta);
        return downPoint;
    }

    //Set items to default state
    public void ClearSelection()
    {
        if (null == SelectedItem)
            return;

        SetActive(SelectedItem, false);
        SelectedItem = null;
    }

    /// <summary>
    /// The selected bullet is the active one and shows pressed.
    /// </summary>
    private static void SetActive(BulletNode item, bool active)
    {
        item.IsActive = active;
        item.IsSelected = active;
        item.View?.SetPressed(active);
    }

    public void LogStatus(string message)
    {
        if (!core2.rotatorConfiguration.DEBUGGABLE)
            return;
    }

    public bool RunPendingAction()
    {
        if (!this.HasPendingAction)
            return false;

        // The action runs while it is still stored. If it calls SetPendingAction, that call
        // returns false and its action is lost. If it throws, the action stays pending.
        pendingAction();
        pendingAction = null;

        return true;
    }

    // Method that stores an action to run later, unless one is already pending
    public bool SetPendingAction(Action action)
    {
        // The first action stored wins; later ones are rejected, not queued. Storing null counts
        // as having nothing pending.
        if (this.HasPendingAction)
            return false;

        this.pendingAction = action;
        return true;
    }

    private void ResumeAndRunPending()
    {
        // The pause is cleared first, so the pending action runs with IsPaused already false.
        this.IsPaused = false;
        if (this.HasPendingAction)
            this.RunPendingAction();
    }
    #endregion SLAVE FUNCTIONS
}
