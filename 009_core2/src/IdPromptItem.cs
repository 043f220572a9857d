/*
 * List row pairing an Id with detail text and a tap callback.
 */
using System;

class IdPromptItem : ListItem
{
    public string Id;
    public string Detail;
    public System.Action OnTap;
}
