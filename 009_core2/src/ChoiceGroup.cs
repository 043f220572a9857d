/// <summary>
/// Ten choices, OptionA through OptionJ, valued 0 to 9 in order; OptionA is the default.
/// </summary>
enum ChoiceGroup
{
    OptionA,
    OptionB,
    OptionC,
    OptionD,
    OptionE,
    OptionF,
    OptionG,
    OptionH,
    OptionI,
    OptionJ
}
