using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile;

/// <summary>
/// Base amount picker (generic)
/// </summary>
/// <typeparam name="C">Configuration type</typeparam>
/// <typeparam name="S">State type</typeparam>
/// <typeparam name="F">Formatter type</typeparam>
public abstract class BaseAmountPicker<S, F, C> : TextView where S : APState<C>, new() where F : APFormatter<C>, new() where C : APConfiguration, new() {
	private C config;

	private S state;

	private F htmlFormatter;

	protected bool HasHintValue;

	protected bool DefaultComplete;

	protected bool locked;

	/// <summary>
	/// Configuration
	/// </summary>
	protected C Config {
		get {
			return config;
		}
		private set {
			config = value;
		}
	}

	/// <summary>
	/// State managers
	/// </summary>
	protected S State {
		get {
			return state;
		}
		private set {
			state = value;
		}
	}

	/// <summary>
	/// Formatter provider
	/// </summary>
	protected F HtmlFormatter {
		get {
			return htmlFormatter;
		}
		private set {
			htmlFormatter = value;
		}
	}

	internal abstract bool IsDefaultValue { get; }

	/// <summary>
	/// Constructor
	/// </summary>
	public BaseAmountPicker(Context context)
	: base(context) {
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public BaseAmountPicker(Context context, string text)
	: base(context) {
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public BaseAmountPicker(Context context, IAttributeSet attrs)
	: base(context, attrs) {
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public BaseAmountPicker(Context context, IAttributeSet attrs, int defStyle)
	: base(context, attrs, defStyle) {
	}

	/// <summary>
	/// Init this picker
	/// </summary>
	internal void Initialize() {
		// The config must exist first, because the state and formatter both receive this same
		// instance.
		Config = new C();
		State = new S();
		State.SetConfiguration(Config);
		HtmlFormatter = new F();
		HtmlFormatter.SetConfiguration(Config);
	}

	/// <summary>
	/// Typically binds the shortcut
	/// </summary>
	internal bool InitializeDisplay() {
		// Initialization runs at most once; after it, the setters guarded by locked refuse
		// changes.
		if (locked) {
			return false;
		}

		if (HasHintValue) {
			InitWithDefaultValue();
		} else {
			InitWithoutDefaultValue();
		}

		locked = true;
		return true;
	}

	protected abstract void InitWithDefaultValue();

	/// <summary>
	/// Initializes this instance without default value
	/// </summary>
	protected abstract void InitWithoutDefaultValue();

	/// <summary>
	/// Sets the number max positions
	/// </summary>
	/// <param name="maxPositions">Number max positions</param>
	internal void SetMaxPositions(int maxPositions) {
		// Unlike the other setters, this one is not guarded by locked.
		Config.MaxPositions = maxPositions;
	}

	/// <summary>
	/// Adds the given digit
	/// </summary>
	/// <param name="digit">The digit</param>
	internal void AppendDigit(int digit) {
		// A leading zero on an empty display is ignored.
		if (Text.Length == 0 && digit == 0) {
			return;
		}

		State.OnDigit(digit);
	}

	/// <summary>
	/// Removes the last digit
	/// </summary>
	internal void RemoveDigit() {
		// Nothing is removed when the display is empty.
		if (Text.Length == 0) {
			return;
		}

		State.OnRemove();
	}

	internal abstract void Update(APMode mode);

	/// <summary>
	/// Displays the specified text
	/// </summary>
	/// <param name="text">Html formated text to set</param>
	internal void SetDisplayText(string text) {
		TextViewExtensions2.SetHtmlText(this, text);
	}
}
