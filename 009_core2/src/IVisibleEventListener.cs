/// <summary>
/// Event listener that can also be hidden and shown.
/// </summary>
interface IVisibleEventListener:IEventListener
{
	void Hide();
	void Show();
}
