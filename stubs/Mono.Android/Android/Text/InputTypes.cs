// Stand-in for Android.Text.InputTypes (Android host, not available here): the kinds of text an input field takes.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassNumber = 2,
        ClassPhone = 3,
        TextVariationEmailAddress = 32,
        TextFlagCapSentences = 16384,
        TextFlagNoSuggestions = 524288
    }
}
