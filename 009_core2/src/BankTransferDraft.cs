/*
 * Defines two data holders that derive from ListItem, the element type of lists such as
 * AccountItems. One bundles the fields that describe a bank transfer draft, and the other carries
 * only a text label.
 */
using System;

using core2;

class BankTransferDraft : ListItem
{
    public string Rank { get; set; }

    public string Reference { get; set; }

    public string Description { get; set; }

    public PayconiqAccount Account { get; set; }

    public DateTime Date { get; set; }

    public ShareContentModel Status { get; set; }

    public AmountSummary Kind { get; set; }

    public string Note { get; set; }

    public BankTransferDraft()
    {
    }
}

class TransferItem : ListItem
{
    public string Label;

    public TransferItem()
    {
    }
}
