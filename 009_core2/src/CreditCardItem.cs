/*
 * A list row pairing a card's wallet name with its last-use text.
 */
using core2;

internal class CreditCardItem : ListItem
{
    public string WalletName;

    public string LastUsedText;
}
