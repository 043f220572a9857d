/*
 * One request row on the dashboard, filled field by field from a server request and listed under
 * the header for its TransactionType.
 */
using System;
using core2;

class PaymentRequestItem : ListItem
{
    private ImageContent rank;
    public string Currency;
    public string Ref;
    public Amount Total;
    public string Title;
    public string Date;
    public string Status;
    public string Note;
    public Action PrimaryAction;
    public Action SecondaryAction;
    public Action TertiaryAction;
    public PYQTransactionType TransactionType;
    public int ItemCount;
    public ImageContent Rank
    {
        get
        {
            return rank;
        }
        set
        {
            rank = value;
        }
    }

    public PaymentRequestLinks Links;
}
