/*
 * Fluent builder for one typed service call. The Set methods store the start action and callbacks;
 * Start or Run then checks with the presenter and invokes the start action with the presenter's
 * context and OnResponse as result handler. OnResponse first lets the presenter process the
 * response, then routes it to at most one of the success, combined business-error or
 * business-errors callbacks.
 */
using core2;
using System;

internal class ServiceCallBuilder<T0, T1> where T0 : wsRequest where T1 : wsResponse
{
	private Action<ServiceContext, comcore.comcoreResultHandler<T0, T1>> startAction;

	private Action<T0, T1> successHandler;

	private Action<string> errorHandler;

	private Action<wsBusinessError[]> businessErrorsHandler;

	private Action<wsBusinessError[], T0, T1> businessErrorAndResultHandler;

	private bool defaultErrorHandling;

	private BasePresenter presenter;

	/// <summary>
	/// -1 means the call was launched by Run; Start overwrites it with the action id, and
	/// OnResponse uses it to choose between the presenter's web-action and network response
	/// processing.
	/// </summary>
	private int webAction = -1;

	public ServiceCallBuilder(BasePresenter presenter)
	{
		this.presenter = presenter;
	}

	public ServiceCallBuilder<T0, T1> SetStartAction(Action<ServiceContext, comcore.comcoreResultHandler<T0, T1>> action)
	{
		this.startAction = action;
		return this;
	}

	private void OnResponse(smCallResponse<T0, T1> response)
	{
		// The presenter shows errors itself when no error handler is set; with one set, it still
		// does unless SetErrorHandler was given handleErrorsOnly true.
		bool showErrors = this.errorHandler == null ? true : this.defaultErrorHandling;
		if (this.webAction != -1)
		{
			if (!this.presenter.ProcessCallResponse(response, showErrors))
			{
				if (this.errorHandler != null)
				{
					this.errorHandler(response.TechError);
				}
				return;
			}
		}
		else
		{
			if (!this.presenter.ProcessNetworkResponse(response, showErrors))
			{
				if (this.errorHandler != null)
				{
					this.errorHandler(response.TechError);
				}
				return;
			}
		}
		if (response.isOk())
		{
			this.successHandler(response.Request, response.Result);
			return;
		}
		// A response that is not ok goes to the combined handler when one is set, with null errors
		// and default request and result when no business errors are listed. Otherwise it goes to
		// the business-errors handler, and it is dropped when neither is set.
		if (this.businessErrorAndResultHandler != null)
		{
			if (response.HasBusinessErrors)
			{
				this.businessErrorAndResultHandler(response.getBusinessErrors(), response.Request, response.Result);
				return;
			}
			this.businessErrorAndResultHandler(null, default(T0), default(T1));
			return;
		}
		if (this.businessErrorsHandler == null)
		{
			return;
		}
		if (response.HasBusinessErrors)
		{
			this.businessErrorsHandler(response.getBusinessErrors());
			return;
		}
		this.businessErrorsHandler(null);
	}

	public ServiceCallBuilder<T0, T1> SetSuccessHandler(Action<T0, T1> handler)
	{
		this.successHandler = handler;
		return this;
	}

	public ServiceCallBuilder<T0, T1> SetErrorHandler(Action<string> handler, bool handleErrorsOnly = false)
	{
		this.errorHandler = handler;
		this.defaultErrorHandling = !handleErrorsOnly;
		return this;
	}

	public ServiceCallBuilder<T0, T1> SetBusinessErrorsHandler(Action<wsBusinessError[]> handler)
	{
		this.businessErrorsHandler = handler;
		return this;
	}

	public ServiceCallBuilder<T0, T1> SetBusinessErrorAndResultHandler(Action<wsBusinessError[], T0, T1> handler)
	{
		this.businessErrorAndResultHandler = handler;
		return this;
	}

	public bool Start(int actionId)
	{
		if (this.startAction == null)
		{
			return false;
		}
		this.webAction = actionId;
		// When the presenter refuses the web action, nothing is sent and false is returned.
		if (!this.presenter.PrepareWebAction(this.webAction))
		{
			return false;
		}
		Action<ServiceContext, comcore.comcoreResultHandler<T0, T1>> action = this.startAction;
		if (action != null)
		{
			action(this.presenter.ServiceContext, new comcore.comcoreResultHandler<T0, T1>(this.OnResponse));
		}
		return true;
	}

	public bool Run()
	{
		if (this.startAction == null)
		{
			return false;
		}
		if (!this.presenter.StartNetworkActivity())
		{
			return false;
		}
		Action<ServiceContext, comcore.comcoreResultHandler<T0, T1>> action = this.startAction;
		if (action != null)
		{
			action(this.presenter.ServiceContext, new comcore.comcoreResultHandler<T0, T1>(this.OnResponse));
		}
		return true;
	}
}
