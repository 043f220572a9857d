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

  public override Object GetItem(int position) => (Object) null;

  public override long GetItemId(int position) => 0;

  /// <summary>
  /// Only one or two rows: the second appears only when HasSecondChoice is set.
  /// </summary>
  public override int Count => this.HasSecondChoice ? 2 : 1;

  /// <summary>
  /// Indexes 0 and 1 of choicesList are assumed to exist; a shorter list throws here.
  /// </summary>
  private bool MatchesFirstChoice(MifidQuestionResponse response) => response.responseCode.Equals(this.question.choicesList[0].choiceCode);

  private bool MatchesSecondChoice(MifidQuestionResponse response) => response.responseCode.Equals(this.question.choicesList[1].choiceCode);
}
