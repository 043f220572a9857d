/*
 * A question whose answer field depends on a selection. Proposals[1] is a select item: with
 * nothing selected, the answer is read from the input at Proposals[0], otherwise from the input at
 * Proposals[2]. Completion and validation both follow that choice. Validation runs the chosen
 * input's text through its regex dictionary and leaves the failing rule's message in
 * DataInvalidMessage.
 */
namespace core2
{
using System.Text.RegularExpressions;

public class OoNIFQuestion : OoQuestionViewModel
{
  public OoNIFQuestion()
  {
  }

  /// <summary>
  /// The base constructor clones the proposals in order, so the indexed layout read below carries
  /// over to the copy.
  /// </summary>
  public OoNIFQuestion(OoQuestionViewModel question) : base(question)
  {
  }

  public override bool IsCompleted()
  {
    if ((Proposals[1] as OoSelectItem).SelectedElement == null)
    {
      return !string.IsNullOrEmpty((Proposals[0] as OoInputItem).Value);
    }
    else
    {
      return !string.IsNullOrEmpty((Proposals[2] as OoInputItem).Value);
    }
  }

  public override bool IsDataValid()
  {
    OoBaseSelectableElement selectedElement = (Proposals[1] as OoSelectItem).SelectedElement;
    OoInputItem selectedInputQuestion = selectedElement == null ? Proposals[0] as OoInputItem : Proposals[2] as OoInputItem;
    return DoRegexAppliedToString(selectedInputQuestion.Value, selectedInputQuestion.RegexErrorDictionary);
  }

  private bool DoRegexAppliedToString(string valueString, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, bool>> regexErrorDictionary)
  {
    // Rules are tried in dictionary enumeration order, and the first failing rule stops the check.
    foreach (string errorMessageString in regexErrorDictionary.Keys)
    {
      foreach (string regexString in regexErrorDictionary[errorMessageString].Keys)
      {
        DataInvalidMessage = errorMessageString;

        // An inner true inverts the test. For example, {"msg": {"^[0-9]{8}$": false}} applied to
        // "1234" fails to match, so this returns false with DataInvalidMessage set to "msg".
        bool isValid = regexErrorDictionary[errorMessageString][regexString] ? !Regex.IsMatch(valueString, regexString) : Regex.IsMatch(valueString, regexString);

        if (!isValid)
        {
          return isValid;
        }
      }
    }

    return true;
  }
}
}
