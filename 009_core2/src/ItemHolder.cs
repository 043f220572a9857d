using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;

/// <summary>
/// A Java.Lang encapsulation of an <see cref="ActionItem"/>
/// provided here to faciliate its usage as items to display in custom adapters
/// that require inheriting from the <see cref="Java.Lang.Object"/> class.
/// </summary>
internal class ItemHolder : Java.Lang.Object
{
	private ActionItem _data;
	public ActionItem Item
	{
		get { return this._data; }
		private set { this._data = value; }
	}
	public ItemHolder(ActionItem pData)
	{
		// The held item may be null, since the constructor does not check it.
		this.Item = pData;
	}

}
