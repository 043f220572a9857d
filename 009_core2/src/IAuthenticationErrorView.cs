/// <summary>
/// View told that authentication failed, with the wsBusinessError array describing it.
/// </summary>
interface IAuthenticationErrorView: IViewPresenter
{
	void WrongAuthentification(core2.wsBusinessError[] pErrors);
}
