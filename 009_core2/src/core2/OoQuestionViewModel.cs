/*
 * A question as shown to the user: a list of answer items (Proposals) plus labels, an optional
 * consent and a progression counter. It is complete when consent, if asked for, carries a
 * timestamp and every proposal reports completion. It is valid when no proposal returns a message.
 * OoQuestionItem is the base for those answer items, and OoProgression builds the step counter
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace core2
{
public partial class OoQuestionViewModel
{
    public string Id;
    public OoProgression Count;
    public List<OoQuestionItem> Proposals;
    public string Label;
    public string Info;
    public string ConsentLbl;
    public long ConsentTimestamp;
    public string DataInvalidMessage;
    public OoEncouragement Encouragement;
    public string InfoBulletText;

    public OoQuestionViewModel()
    {
    }

    /// <summary>
    /// A copy that can be edited apart from the original: its proposals are clones.
    /// </summary>
    public OoQuestionViewModel(OoQuestionViewModel question)
    {
        Id = question.Id;
        Count = question.Count;
        // A null Proposals list stays null; Count and Encouragement are shared with the source by
        // reference.
        Proposals = question.Proposals?.ConvertAll(item => item.Clone());
        Label = question.Label;
        Info = question.Info;
        ConsentLbl = question.ConsentLbl;
        ConsentTimestamp = question.ConsentTimestamp;
        DataInvalidMessage = question.DataInvalidMessage;
        Encouragement = question.Encouragement;
        InfoBulletText = question.InfoBulletText;
    }

    /// <summary>
    /// Valid when no proposal reports a message (null or empty means valid); the first message found is kept in
    /// DataInvalidMessage.
    /// </summary>
    public virtual bool IsDataValid()
    {
        // FirstOrDefault stops the lazy Select at the first message, so later proposals are not
        // checked. A null Proposals list yields null, which counts as valid.
        DataInvalidMessage = Proposals?.Select(item => item.IsDataValid()).FirstOrDefault(message => !string.IsNullOrEmpty(message));
        return DataInvalidMessage == null;
    }

    public virtual bool IsCompleted()
    {
        // When a consent label is shown, a zero ConsentTimestamp means consent was not given, and
        // the question is incomplete whatever its proposals report.
        if(!string.IsNullOrEmpty(ConsentLbl))
        {
            if(ConsentTimestamp == 0)
            {
                return false;
            }
        }

        // An empty proposal list counts as complete.
        return Proposals.Exists(item => !item.IsCompleted()) == false;
    }

    private void AddProposals(OoQuestionItem element)
    {
        Proposals.Add(element);
    }
}

public class OoProgression
{
    public int ProgressStep;
    public int QuestionNumber;
    public int QuestionCount;

    public string GetString()
    {
        // The progress text is built from the "step" label, QuestionNumber and QuestionCount
        // through TranslateFormat.
        return TranslationExtensions.TranslateFormat("[1] [2]/[3]", new[] {"step", QuestionNumber.ToString(), "/", QuestionCount.ToString()});
    }
}

public abstract class OoQuestionItem
{
    public string Id;
    public abstract bool IsCompleted();
    public abstract OoQuestionItem Clone();

    public virtual string IsDataValid()
    {
        // Null means valid; OoQuestionViewModel.IsDataValid skips null and empty messages.
        return null;
    }

    public virtual string[] GetResponseValues()
    {
        // Null means no response; GetPreSummmary treats it as an empty array.
        return null;
    }
}
}
