/*
 * A list row for a pension form field, with its texts and its validation, read-only, optional and
 * checked flags.
 */
using core2;

internal class SPensionFormModel : ListItem
{
    public string Title;

    public string Description;

    public string Hint;

    public bool IsInvalid;

    public bool IsReadOnly;

    public bool IsOptional;

    public bool HasError;

    public bool IsChecked;
}
