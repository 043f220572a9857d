/// <summary>
/// Container that hosts detail presenters.
/// </summary>
interface IDetailContainerView: IViewPresenter
{
    /// <summary>
	/// Adds the detail vc.
	/// </summary>
	/// <returns><c>true</c>, if detail vc was added, <c>false</c> otherwise.</returns>
	/// <param name="vc">VC.</param>
	bool AddDetailVC(IViewPresenter vc);
}
