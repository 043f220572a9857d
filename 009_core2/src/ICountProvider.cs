/// <summary>
/// Supplies a single integer count on demand through GetCount.
/// </summary>
interface ICountProvider
{
	int GetCount();
}
