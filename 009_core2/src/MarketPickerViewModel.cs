/*
 * Backs a market picker for one security order. It copies the order's description, direction,
 * offered exchanges and current trading exchange, then reports the chosen exchange through the
 * callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using core2;

internal class MarketPickerViewModel : ScreenBase3<ViewModelContext>, ISecurityOrderDetails, IScreen
{
	private SecurityOperationTypeEnum _direction;
	private string _title;
	public IEnumerable<Exchange> availableExchanges;
	public Exchange selectedExchange;

	readonly Action<MarketPickedArgs> _pickCompletion;

	public SecurityOperationTypeEnum Direction
	{
		get
		{
			return _direction;
		}
		private set
		{
			this._direction = value;
		}
	}

	public string Title
	{
		get
		{
			return _title;
		}
		private set
		{
			_title = value;
		}
	}

	/// <summary>
	/// The instruction text is one of two translated strings, chosen by whether Direction is a buy.
	/// </summary>
	public string Instruction
	{
		get
		{
			if (Direction.IsBuy())
			{
				return TranslationExtensions.Translate(StringTable.GetString(13549), Dict.Main);
			}
			return TranslationExtensions.Translate(StringTable.GetString(13440), Dict.Main);
		}
	}

	public MarketPickerViewModel(SecurityOrder pSecurityOrder, Action<MarketPickedArgs> pickCompletion, ViewModelContext pContext) : base(pContext)
	{
		Title = pSecurityOrder.Description;
		Direction = pSecurityOrder.OperationType;
		this.availableExchanges = pSecurityOrder.Exchanges;
		selectedExchange = pSecurityOrder.TradingExchange;
		_pickCompletion = pickCompletion;
	}

	/// <summary>
	/// A null exchange clears the selection without calling back; any other exchange is reported at
	/// once.
	/// </summary>
	public void SelectExchange(Exchange exchange)
	{
		this.selectedExchange = exchange;
		if (this.selectedExchange == null)
		{
			return;
		}
		this.SubmitSelection();
	}

	/// <summary>
	/// Reports whatever selectedExchange holds, which is the order's TradingExchange until
	/// SelectExchange changes it.
	/// </summary>
	public void SubmitSelection()
	{
		this._pickCompletion.Invoke(new MarketPickedArgs(selectedExchange));
	}

	protected override void CreateNavigationEvent()
	{
	}
}
