/*
 * Holds two question screens. One shows up to two choices in a scrollable list and reports when
 * the user reaches its bottom, and the other shows any number of choices. Both ignore taps while
 * the container is blocked; otherwise they update the tick in the adapter and then store the
 * tapped position as the response.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;
using Android.Runtime;
using Java.Interop;

internal sealed class MifidScrollableScreen : MifidQuestionScreenBase, AbsListView.IOnScrollListener, IJavaObject, IDisposable, IJavaPeerable
{
    private MifidTwoChoiceAdapter adapter;
    private readonly System.Action onScrolledToEnd;

    public MifidScrollableScreen(
      string title,
      MifidQuestion question,
      List<MifidQuestionResponse> responses,
      System.Action scrolledToEnd,
      float alpha,
      int choiceIndex)
      : base(title, question, responses, alpha, choiceIndex)
      => this.onScrolledToEnd = scrolledToEnd;

    private void OnChoiceClicked(View view, int position)
    {
      if (this.Container.IsBlocked)
        return;
      this.adapter.SelectRow(view);
      this.Container.Page.SetResponse(this.Question, position);
    }

    internal override void NotifyDataSetChanged() => this.adapter.NotifyDataSetChanged();

    /// <summary>
    /// Left empty, because only the scroll state change is used.
    /// </summary>
    public void OnScroll(
      AbsListView view,
      int firstVisibleItem,
      int visibleItemCount,
      int totalItemCount)
    {
    }

    public void OnScrollStateChanged(
      AbsListView view,
      [GeneratedEnum] ScrollState scrollState)
    {
      // CanScrollVertically(1) is false once the list cannot move further down. The callback
      // therefore fires on every scroll state change made at the bottom, possibly more than once.
      if (!this.ChoicesListView.CanScrollVertically(1))
        this.onScrolledToEnd?.Invoke();
    }

    private bool MatchesSecondChoice(MifidQuestionResponse response) => response.responseCode.Equals(this.Question.choicesList[1].choiceCode);
}

internal sealed class MifidListItemScreen : MifidQuestionScreenBase
{
    private MifidChoiceAdapter adapter;

    public MifidListItemScreen(
      string title,
      MifidQuestion question,
      List<MifidQuestionResponse> responses,
      float alpha,
      int choiceIndex)
      : base(title, question, responses, alpha, choiceIndex)
    {
    }

    private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
      if (this.Container.IsBlocked)
        return;
      // With the default toggle, a multiple-choice row flips between ticked and unticked on each
      // tap.
      this.adapter.UpdateSelection(e.View);
      this.Container.Page.SetResponse(this.Question, e.Position);
    }

    internal override void NotifyDataSetChanged() => this.adapter.NotifyDataSetChanged();
}
