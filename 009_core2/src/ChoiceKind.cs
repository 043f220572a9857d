/// <summary>
/// Three kinds, OptionA to OptionC (0 to 2); the member names repeat ChoiceGroup's, but it is a
/// distinct type.
/// </summary>
enum ChoiceKind
{
    OptionA,
    OptionB,
    OptionC
}
