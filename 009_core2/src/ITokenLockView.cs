/// <summary>
/// Token view that can be reset, locked or unlocked.
/// </summary>
interface ITokenLockView: IViewPresenter
{
	void ResetToken();
	void LockToken();
	void UnlockToken();
}
