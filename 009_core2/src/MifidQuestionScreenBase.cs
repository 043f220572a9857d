/*
 * Holds the state shared by question screens: the question, the saved responses, the choice list
 * view and the question's index, which also decides the alpha update.
 */
using System.Collections.Generic;
using Android.Widget;
using core2;

internal abstract class MifidQuestionScreenBase : TypedGroupHost<RoboQuestionnaireHost>
{
  private MifidQuestion question;
  protected int ChoiceIndex;
  protected List<MifidQuestionResponse> Responses;
  protected ListView ChoicesListView;

  public MifidQuestion Question
  {
    get => this.question;
    private set => this.question = value;
  }

  /// <summary>
  /// False only on the last question, where the alpha is not updated.
  /// </summary>
  protected override bool UpdateAlpha => !this.Container.Page.IsLastQuestion(this.ChoiceIndex);

  protected MifidQuestionScreenBase(
    string title,
    MifidQuestion question,
    List<MifidQuestionResponse> responses,
    float alpha,
    int choiceIndex)
    : base(title)
  {
    this.Responses = responses;
    this.Question = question;
    this.alphaFactor = alpha;
    this.ChoiceIndex = choiceIndex;
  }
}
