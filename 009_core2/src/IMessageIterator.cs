/// <summary>
/// Forward-only message sequence: read Message, check HasNext, then call MoveToNext.
/// </summary>
interface IMessageIterator
{
	string Message
	{
		get;
	}


	bool HasNext();
	void MoveToNext();


}
