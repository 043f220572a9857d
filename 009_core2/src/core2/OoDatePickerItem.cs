/*
 * A date answer item: Date holds the chosen value, a never-set Date counts as unanswered, and
 * validation accepts only dates after MinDate that lie at least 18 years before MaxDate.
 */
using System;

namespace core2
{
public class OoDatePickerItem : OoQuestionItem
{
    public DateTime Date;
    public DateTime MinDate;
    public DateTime MaxDate;
    public string DataInvalidMessage;
    public string Placeholder;
    public string Label;

    public override bool IsCompleted()
    {
        // default(DateTime) equals DateTime.MinValue, so an item whose Date was never assigned
        // reports itself incomplete.
        return Date != DateTime.MinValue;
    }

    public override string IsDataValid()
    {
        // MinDate is exclusive and the upper bound is MaxDate minus 18 years, inclusive: with
        // MaxDate set to today, a date exactly 18 years back passes and one a day later fails.
        if (Date > MinDate && Date <= MaxDate.AddYears(-18))
        {
            return String.Empty;
        }

        return DataInvalidMessage;
    }

    public override string[] GetResponseValues()
    {
        return (new[] {DateTimeExtensions.ToRelativeDateString(Date, RelativeDate.ServerNow)});
    }

    public override OoQuestionItem Clone()
    {
        return new OoDatePickerItem()
               {
                   Id = Id,
                   DataInvalidMessage = DataInvalidMessage,
                   Date = Date,
                   MaxDate = MaxDate,
                   MinDate = MinDate,
                   Placeholder = Placeholder
               };
    }
}
}
