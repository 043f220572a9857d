using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Shows confirmations in order: the head of the list is the current message, and the properties
/// return null once it is empty.
/// </summary>
internal class MessageQueue : IConditionalConfirmation, IConfirmationDialog
{

    protected List<IResultDialog> messages;


    public string Message => CurrentMessage?.Message;
    public string OkLabel => CurrentMessage?.LabelSuccess;
    public string CancelLabel => CurrentMessage?.LabelCancel;

    public Action OnSuccessAction => CurrentMessage?.OnSuccessAction;

    public Action OnCancelAction => CurrentMessage?.OnCancelAction;

    protected IResultDialog CurrentMessage => this.messages.FirstOrDefault();

    public MessageQueue(IEnumerable<IResultDialog> pQueue)
    {
        // Copies the source, so later changes to the caller's collection do not affect the queue.
        this.messages = pQueue.ToList();
    }

    /// <summary>
    /// Is a message left in queue
    /// </summary>
    /// <returns>true if a message is left in queue</returns>
    public bool HasNext()
    {
        // A null entry at the head counts as an empty queue even when more items follow it.
        var currentRole = this.messages.Count > 0 ? this.messages.FirstOrDefault() : null;
        return currentRole != null;
    }

    /// <summary>
    /// Removes the current message from the queue
    /// </summary>
    public virtual void MoveToNext()
    {
        // Removes the first equal entry; on an empty queue this removes nothing.
        this.messages.Remove(CurrentMessage);
    }

    /// <summary>
    /// Can the actual operation goes to next (the actual message had a next action on success)
    /// </summary>
    public bool OkCanMoveToNext()
    {
        // Throws when the queue is empty; check HasNext first.
        return CurrentMessage.SuccessHasNext;
    }

    /// <summary>
    /// Can the actual operation goes to next (the actual message had a next action on cancel)
    /// </summary>
    public bool KOCanMoveToNext()
    {
        return CurrentMessage.CancelhasNext;
    }

    /// <summary>
    /// Used to size the dialog to its widest text; returns null for an empty queue and throws if
    /// any message is null.
    /// </summary>
    public string GetLongestMessage()
    {
        var transfer = this.messages
            .OrderByDescending(x => x.Message.Length)
            .FirstOrDefault();


        if (transfer is null) return null;
        return transfer.Message;
    }
}

/// <summary>
/// Plain data holder for one queued confirmation.
/// </summary>
internal class MessageItem : IResultDialog
{

    private string lblOk;
    private string lblKo;
    private string message;
    private Action onSuccessAction;
    private Action onCancelAction;

    private bool successHasNext;
    private bool canAlertHasNext;

    public virtual string Message
    {
        get => this.message;
        set { this.message = value; }
    }
    public virtual string LabelSuccess
    {
        get => lblOk;
        set { this.lblOk = value; }
    }
    public virtual string LabelCancel
    {
        get => lblKo;
        set { this.lblKo = value; }
    }

    public virtual Action OnSuccessAction
    {
        get => this.onSuccessAction;
        set { this.onSuccessAction = value; }
    }

    public virtual Action OnCancelAction
    {
        get => this.onCancelAction;
        set { this.onCancelAction = value; }
    }

    public virtual bool SuccessHasNext
    {
        get => this.successHasNext;
        set { this.successHasNext = value; }
    }
    public virtual bool CancelhasNext
    {
        get => this.canAlertHasNext;
        set { this.canAlertHasNext = value; }
    }
}
