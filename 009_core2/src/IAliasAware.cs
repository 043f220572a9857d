/// <summary>
/// A screen that renames a product and tells whether the typed alias may be sent.
/// </summary>
interface IAliasAware
{
    bool IsAliasValid();
}
