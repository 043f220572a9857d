/*
 * Fills a question list with one row per choice and ticks rows whose choice code appears among the
 * saved responses. Single-choice questions keep one ticked icon by remembering it in selectedIcon.
 * Multiple-choice rows track their state in the view's Activated flag and toggle on each tap.
 * GetView calls UpdateSelection without toggling to restore saved ticks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;
using Object = Java.Lang.Object;

internal class MifidChoiceAdapter : BaseAdapter
{
  private readonly List<MifidQuestionResponse> responses;
  private Activity activity;
  private MifidQuestion question;
  private ImageView selectedIcon;

  public MifidChoiceAdapter(Activity activity, MifidQuestion question, List<MifidQuestionResponse> responses)
  {
    this.activity = activity;
    this.question = question;
    this.responses = responses;
  }

  public override Object GetItem(int position) => null;

  public override long GetItemId(int position) => 0;

  public override int Count => this.question.choicesList.Length;

  /// <summary>
  /// An index past the end gives null, but a negative index still throws.
  /// </summary>
  public MifidQuestionChoice GetChoice(int index) => index >= this.Count ? null : this.question.choicesList[index];

  public override View GetView(int position, View row, ViewGroup parent)
  {
    MifidChoiceAdapter.ChoiceCodeMatcher matcher = new MifidChoiceAdapter.ChoiceCodeMatcher();
    matcher.Choice = this.GetChoice(position);
    if (row == null)
      row = this.activity.LayoutInflater.Inflate(Resource.Layout.bn_mifid_simple_question_row, null);
    row.FindViewById<TextView>(Resource.Id.textView_question).Text = matcher.Choice.choiceText;
    // A recycled row may carry Activated from an earlier choice, so it is reset before the
    // saved-response check sets it again.
    row.Activated = false;
    if (this.responses.Any<MifidQuestionResponse>(new Func<MifidQuestionResponse, bool>(matcher.Matches)))
      this.UpdateSelection(row, false);
    else
      row.FindViewById<ImageView>(Resource.Id.cb_select_simple_question_row).SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_unselected));
    return row;
  }

  public void UpdateSelection(View view, bool toggle = true)
  {
    ImageView imageView = view.FindViewById<ImageView>(Resource.Id.cb_select_simple_question_row);
    // Worked case for an editable multiple-choice row: the first tap, with Activated false, shows
    // ico_tick_selected and sets Activated; a second tap shows ico_tick_unselected and clears it.
    // Non-editable questions show the no_editable icon instead of the selected one.
    if (this.question.isMultipleChoice)
    {
      if (toggle)
      {
        if (!view.Activated)
          imageView.SetImageDrawable(ContextCompat.GetDrawable(activity, this.question.isEditable ? Resource.Drawable.ico_tick_selected : Resource.Drawable.ico_tick_unselected_no_editable));
        else
          imageView.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_unselected));
        view.Activated = !view.Activated;
      }
      else
      {
        imageView.SetImageDrawable(ContextCompat.GetDrawable(activity, this.question.isEditable ? Resource.Drawable.ico_tick_selected : Resource.Drawable.ico_tick_unselected_no_editable));
        view.Activated = true;
      }
    }
    else
    {
      view.Activated = true;
      imageView.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_selected));
      // Only the previously ticked icon is reset, and not when the same row is tapped again.
      if (this.selectedIcon != null && this.selectedIcon != imageView)
        this.selectedIcon.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_unselected));
      this.selectedIcon = imageView;
    }
  }

  private sealed class ChoiceCodeMatcher
  {
    public MifidQuestionChoice Choice;

    /// <summary>
    /// responseCode must be non-null, since Equals is called on it.
    /// </summary>
    internal bool Matches(MifidQuestionResponse response) => response.responseCode.Equals(this.Choice.choiceCode);
  }
}
