/*
 * Extension helpers for EditText. They move focus along a chain of empty fields, map the shared
 * InputType values to Android input types, and switch whether a field can take focus and show a
 * cursor.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Views.Animations;
using Android.Views.InputMethods;

using core2;

using static core2.smobile;

/// <summary>
/// Classes helper for common methods
/// </summary>
static class EditTextExtensions
{
	/// <summary>
	/// Returns false at once if this field has text. If it is empty, it first tries its
	/// next-focus-down EditText, looked up only under the same parent, and that field recurses the
	/// same way. If the chain ends in an empty field that takes focus, this field hides its cursor.
	/// Otherwise this field shows the cursor, takes focus and returns true. Example: A is empty and
	/// its next field B has text, so B returns false and A takes the focus.
	/// </summary>
	public static bool FocusNextOrHideCursor(this EditText et)
	{
		if (string.IsNullOrEmpty(et.Text))
		{
			EditText nextView;
			if (et.NextFocusDownId != 0 && (et.Parent as ViewGroup) != null && (nextView = (et.Parent as ViewGroup).FindViewById<EditText>(et.NextFocusDownId)) != null && nextView.FocusNextOrHideCursor())
			{
				et.SetCursorVisible(false);
				return true;
			}
			else
			{
				et.SetCursorVisible(true);
				et.RequestFocus();
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Set the EditText "android:inputType" attribute.
	/// </summary>
	public static void SetInputType(this EditText et, InputType inputType)
	{
		// InputType values not listed leave the field's input type unchanged, and only Text also
		// resets the typeface.
		switch (inputType)
		{
			case InputType.Number:
				et.InputType = Android.Text.InputTypes.ClassNumber;
				break;
			case InputType.Phone:
				et.InputType = Android.Text.InputTypes.ClassPhone;
				break;
			case InputType.Text:
				et.InputType = Android.Text.InputTypes.TextFlagNoSuggestions;
				et.Typeface = Typeface.Default;
				break;
			case InputType.TextFirstAutocapitalization:
				et.InputType = Android.Text.InputTypes.TextFlagNoSuggestions | Android.Text.InputTypes.TextFlagCapSentences;
				break;
			case InputType.Mail:
				et.InputType = Android.Text.InputTypes.TextVariationEmailAddress;
				break;
		}
	}

	public static void SetInteractive(this EditText et, bool readonlymode)
	{
		// True makes the field focusable and clickable and shows its cursor, and false turns all
		// three off.
		et.Focusable = et.Clickable = readonlymode;
		et.SetCursorVisible(readonlymode);
	}
}
