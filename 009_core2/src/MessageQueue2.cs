/*
 * Iterates a caller-supplied list of strings in order. It keeps a reference to the caller's list
 * object and shrinks that list as messages are consumed.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Exposes the first message without removing it; MoveToNext moves it to consumedMessages.
/// </summary>
internal class MessageQueue2 : IMessageIterator
{
    private List<string> messages;
    private List<string> consumedMessages;

    public string Message
    {
        get
        {
            // A null list and an empty list both read as no message, so HasNext is false in either
            // case.
            if (messages != null && messages.Count > 0)
            {
                return messages[0];
            }
            return null;
        }
    }

    public MessageQueue2(List<string> messages)
    {
        this.messages = messages;
        this.consumedMessages = new List<string>();
    }

    public bool HasNext()
    {
        return Message != null;
    }

    /// <summary>
    /// Requires HasNext to be true: on an empty list, messages[0] throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void MoveToNext()
    {
        consumedMessages.Add(messages[0]);
        messages.RemoveAt(0);
    }

    /// <summary>
    /// Looks only at messages not yet consumed. Among equal lengths the earliest wins, because
    /// OrderByDescending keeps input order, and an empty list yields null.
    /// </summary>
    public string LongestMessage()
    {
        return messages.OrderByDescending(message => message.Length).FirstOrDefault();
    }
}
