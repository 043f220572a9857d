/// <summary>
/// Detail host that can also add a detail by index.
/// </summary>
interface IDetailVcHost : IViewPresenter
{
	/// <summary>
	/// Adds the detail vc.
	/// </summary>
	/// <returns><c>true</c>, if detail vc was added, <c>false</c> otherwise.</returns>
	/// <param name="vc">VC.</param>
	bool AddDetailVC(IViewPresenter vc);

    /// <summary>
    /// Adds the detail at the given index and reports whether it was added.
    /// </summary>
    bool AddDetailVC(int index);
}
