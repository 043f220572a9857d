/// <summary>
/// View that updates its data and enables its right navigation button.
/// </summary>
interface IDataSectionView: IViewPresenter
{
	void UpdateData();
    void SetRightNavigationButton(bool enable);
}
