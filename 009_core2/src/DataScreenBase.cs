/*
 * Base presenter for screens that show one service request and its response, exposing the
 * controller as the typed view TView. RePopulate binds new data through the subclass's BindData
 * and then asks the view to reload.
 */
using System;

internal abstract class DataScreenBase<TView, TRequest, TResponse> : BasePresenter, IRequestResponseView<TView, TRequest, TResponse>, IBusinessErrorView<TView>, IScreen where TView : IViewPresenter, IReloadable where TRequest : core2.wsRequest where TResponse : core2.wsResponse
{
	
	
	//--------------------------------------------------------------------------
    // methods
	//--------------------------------------------------------------------------


    public abstract Boolean BindData(TRequest pRequest, TResponse pResponse);

	
	
	
	public TView VC
	{
		get
		{
			return (TView)((Object)this.ViewController);
		}
	}

	protected DataScreenBase(IViewPresenter pController) : base(pController)
	{
	}

	public void RePopulate(TRequest pRequest, TResponse pResponse)
	{
		// The boolean from BindData is not checked; the reload runs either way.
		this.BindData(pRequest, pResponse);
		this.VC.ReloadData(AccountOrigin.Automatic);
	}
}
