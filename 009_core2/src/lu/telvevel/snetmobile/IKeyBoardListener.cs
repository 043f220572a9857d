namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Told by BaseActivity when the soft keyboard shows or hides.
	/// </summary>
	public interface IKeyBoardListener
	{
		void OnShowKeyboard();

		void OnHideKeyboard();
	}
}
