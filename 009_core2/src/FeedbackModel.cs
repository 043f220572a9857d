/*
 * A list row carrying a title and an action to run on confirmation.
 */
using core2;

internal class FeedbackModel : ListItem
{
    public string Title;

    public System.Action OnConfirm;
}
