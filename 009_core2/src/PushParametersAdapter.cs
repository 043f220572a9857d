/*
 * Turns an array of push parameters into list rows. Parameters with creditPushInformation get a
 * seek-bar holder and the others get a plain holder. A recycled row is reused only when its tag
 * holds the matching holder type. Each row's switch carries its position, so a change can be
 * written back to the parameter, reported through the callback and redrawn.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class PushParametersAdapter : BaseAdapter, CompoundButton.IOnCheckedChangeListener
{
	private readonly Android.App.Activity _context;

	private PushParameter[] _settingValues;

	private readonly System.Action<PushParameter, bool> _cb;

	public PushParametersAdapter(Android.App.Activity context, PushParameter[] settings, System.Action<PushParameter, bool> onChanged)
	{
		_context = context;
		_settingValues = settings;
		_cb = onChanged;
	}

	public void SetItems(PushParameter[] settings)
	{
		SettingValues = settings;
		NotifyDataSetChanged();
	}

	private PushParameter[] SettingValues
	{
		get { return _settingValues; }
		set { _settingValues = value; }
	}

	private View GetCellView(View parent, PushParameter pSetting)
	{
		var creditPushInformation = pSetting.creditPushInformation;
		ItemViewHolder2 settingCellView;
		if(creditPushInformation != null)
		{
			// Here parent is the recycled row, not the list. A row whose tag is a seek-bar holder
			// can be reused as it is.
			settingCellView = ((parent?.Tag == null) ? null : parent.Tag as SeekBarItemHolder);
			if(settingCellView != null)
			{
				return parent;
			}
			// The seek-bar holder gets the same callback, so slider changes reach the page as
			// well.
			settingCellView = new SeekBarItemHolder { onValueChanged = this._cb };
		}
		else
		{
			// A seek-bar row is rejected explicitly because the cast to ItemViewHolder2 would also
			// accept it, and a plain parameter must not land on a slider row.
			settingCellView = ((parent?.Tag == null || parent.Tag is SeekBarItemHolder) ? null : parent.Tag as ItemViewHolder2);
			if(settingCellView != null)
			{
				return parent;
			}
			settingCellView = new ItemViewHolder2();
		}
		parent = settingCellView.GetView(_context.LayoutInflater);
		// The holder is stored in the tag so the next recycle can recognise the row's type.
		parent.Tag = settingCellView;
		return parent;
	}

	/// <summary>
	/// The switch carries the row position in its tag, so OnCheckedChanged finds its parameter.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		PushParameter setting = SettingValues[position];
		View view = GetCellView(convertView, setting);
		((ItemViewHolder2)view.Tag).Bind(setting);
		CompoundButton toggle = view.FindViewById<CompoundButton>(Resource.Id.push_row_switch);
		// The listener is removed before Checked is set, so rebinding a recycled row does not fire
		// OnCheckedChanged with its old position.
		toggle.SetOnCheckedChangeListener(null);
		toggle.Tag = position;
		toggle.Checked = setting.enabled;
		toggle.SetOnCheckedChangeListener(this);
		return view;
	}

	/// <summary>
	/// The new state is stored on the parameter before the callback runs; the row is redrawn so
	/// its slider follows the switch.
	/// </summary>
	public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
	{
		// The boxed position is read back through its text. For example, tag 2 becomes "2", which
		// parses to 2 and selects SettingValues[2].
		PushParameter setting = SettingValues[int.Parse(buttonView.Tag.ToString())];
		setting.enabled = isChecked;
		_cb?.Invoke(setting, isChecked);
		// Rebinding all rows keeps every row's controls in step with the stored values.
		NotifyDataSetChanged();
	}

	/// <summary>
	/// A null array gives zero rows.
	/// </summary>
	public override int Count => (SettingValues == null) ? 0 : SettingValues.Length;

	public override Java.Lang.Object GetItem(int position)
	{
		// Items are not exposed as Java objects, so rows are reached only through GetView.
		return null;
	}

	public override long GetItemId(int position)
	{
		return position;
	}
}
