/*
 * A free-text answer item: the typed text lives in Value, which decides completion (any non-empty
 * string completes it) and is returned as the sole response value.
 */
using System.Collections.Generic;


namespace core2
{
public class OoInputItem : OoQuestionItem
{
    public InputType InputType;
    public string Label;
    public string PlaceHolder;
    public string Value;
    public bool IsEnabled = true;
    public int MaxLength = 255;
    /// <summary>
    /// The outer key is an error message and the inner key a regex pattern; OoNIFQuestion reads an
    /// inner true as "must not match" and false as "must match".
    /// </summary>
    public Dictionary<string, Dictionary<string, bool>> RegexErrorDictionary = new Dictionary<string, Dictionary<string, bool>>();
    public int MinValidValue = -1;
    public int MaxValidValue = -1;

    public override bool IsCompleted()
    {
        if (string.IsNullOrEmpty(Value))
        {
            return false;
        }

        return true;
    }

    public override string[] GetResponseValues()
    {
        return (new[] {Value});
    }

    public override OoQuestionItem Clone()
    {
        // RegexErrorDictionary is assigned by reference, so the clone and the original share one
        // dictionary.
        return new OoInputItem()
               {
                   Id = Id,
                   InputType = this.InputType,
                   IsEnabled = IsEnabled,
                   Label = Label,
                   MaxValidValue = MaxValidValue,
                   MinValidValue = MinValidValue,
                   PlaceHolder = PlaceHolder,
                   RegexErrorDictionary = RegexErrorDictionary,
                   Value = Value
               };
    }

}
}
