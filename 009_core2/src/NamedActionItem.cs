/*
 * List row with a name and the action run on click.
 */
using System;

class NamedActionItem : ListItem
{
    public string Name;
    public System.Action OnClick;
}
