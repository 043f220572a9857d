/*
 * Keeps a queue of acceptance messages that a confirmation dialog shows one at a time, starting
 * with the head message. A caller checks HasNext before reading Message and calls MoveToNext once
 * the head is accepted. That call records an accepted entry and removes the head.
 * GetLongestMessage looks across all messages still queued.
 */
using System.Collections.Generic;
using core2;
using System.Linq;

internal class AcceptanceMessageQueue : IConfirmationDialog
{
    private List<CheckSecurityOperationAcceptanceMessage> _acceptanceMessages;
    public List<AcceptanceMessageAccepted> acceptedMessages;
    private System.Action OnSuccessHandler;
    private System.Action OnCancelHandler;

    public string OkLabel
    {
        get
        {
            return TranslationExtensions.Translate("BUTTON_LABEL_OK", Dict.Main);
        }
    }

    public string CancelLabel
    {
        get
        {
            return TranslationExtensions.Translate("BUTTON_LABEL_KO", Dict.Main);
        }
    }

    public string Message
    {
        get
        {
            // Indexing the head of an empty list throws, so HasNext must be true before this is
            // read.
            return _acceptanceMessages[0].msgText;
        }
    }

    public System.Action OnSuccessAction
    {
        get { return OnSuccessHandler; }
        set { OnSuccessHandler = value; }
    }

    public System.Action OnCancelAction
    {
        get { return OnCancelHandler; }
        set { OnCancelHandler = value; }
    }

    public AcceptanceMessageQueue(CheckSecurityOperationAcceptanceMessage[] pMessages)
    {
        _acceptanceMessages = pMessages.ToList();
        acceptedMessages = new List<AcceptanceMessageAccepted>();
    }

    public bool HasNext()
    {
        // A null list makes the lifted comparison false, and a null head also gives false even
        // when more items follow it.
        return _acceptanceMessages?.Count > 0 && _acceptanceMessages[0] != null ? true : false;
    }

    /// <summary>
    /// The head message counts as accepted and leaves the queue.
    /// </summary>
    public void MoveToNext()
    {
        // The entry holds nothing from the message, so the list's count is the number of messages
        // accepted.
        acceptedMessages.Add(new AcceptanceMessageAccepted());
        _acceptanceMessages.RemoveAt(0);
    }

    public string GetLongestMessage()
    {
        // On an empty queue FirstOrDefault yields null. OrderByDescending is stable, so among
        // equal lengths the earliest queued message wins.
        var longestString = _acceptanceMessages.OrderByDescending(m => m.msgText.Length).FirstOrDefault();
        return longestString != null ? longestString.msgText : null;
    }
}
