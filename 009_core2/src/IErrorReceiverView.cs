/// <summary>
/// Data-bindable view that receives an error as a plain string.
/// </summary>
interface IErrorReceiverView: IViewPresenter, IDataBindable
{
    void OnErrorReceived(string error);
}
