/// <summary>
/// Anything that receives core2.Event objects through CatchEvent.
/// </summary>
interface IEventListener
{		
	void CatchEvent(core2.Event e);
}
