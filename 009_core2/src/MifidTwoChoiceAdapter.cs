/*
 * Shows one or two choices of a question, depending on HasSecondChoice, and ticks the row whose
 * choice code matches a saved response. selectedIcon holds the currently ticked icon so SelectRow
 * can untick it when another row is chosen. GetView also updates it when it restores a saved tick.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using core2;
using Object = Java.Lang.Object;

internal class MifidTwoChoiceAdapter : BaseAdapter
{
  private readonly List<MifidQuestionResponse> responses;
  private Activity activity;
  private MifidQuestion question;
  private ImageView selectedIcon;
  private Action<View, int> onChoiceClicked;
  public bool HasSecondChoice;

  public override Object GetItem(int position) => null;

  public override long GetItemId(int position) => 0;

  /// <summary>
  /// Count is 2 or 1. With HasSecondChoice set, the question must hold at least two choices, since
  /// MatchesSecondChoice reads index 1.
  /// </summary>
  public override int Count => this.HasSecondChoice ? 2 : 1;

  public override View GetView(int position, View row, ViewGroup parent)
  {
    if (row == null)
      row = this.activity.LayoutInflater.Inflate(Resource.Layout.bn_mifid_simple_question_row, null);
    row.FindViewById<TextView>(Resource.Id.textView_question).Text = this.question.choicesList[position].choiceText;
    ImageView icon = row.FindViewById<ImageView>(Resource.Id.cb_select_simple_question_row);
    // Position 0 checks the first choice code, and any other position checks the second.
    if (this.responses.Exists(position == 0 ? new Predicate<MifidQuestionResponse>(this.MatchesFirstChoice) : this.MatchesSecondChoice))
    {
      this.selectedIcon = icon;
      icon.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_selected));
    }
    else
      icon.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_unselected));
    return row;
  }

  /// <summary>
  /// One of the two rows is selected at a time: the previous tick is cleared.
  /// </summary>
  public void SelectRow(View view)
  {
    // The ?. skips the reset when nothing is ticked yet, such as on the first tap with no saved
    // response.
    this.selectedIcon?.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_unselected));
    this.selectedIcon = view.FindViewById<ImageView>(Resource.Id.cb_select_simple_question_row);
    this.selectedIcon.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.ico_tick_selected));
  }

  private bool MatchesFirstChoice(MifidQuestionResponse response) => response.responseCode.Equals(this.question.choicesList[0].choiceCode);

  private bool MatchesSecondChoice(MifidQuestionResponse response) => response.responseCode.Equals(this.question.choicesList[1].choiceCode);
}
