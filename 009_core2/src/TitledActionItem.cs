/*
 * List row pairing a label with the action run on press.
 */
using System;

class TitledActionItem : ListItem
{
    public string Label;
    public System.Action OnPress;
}
