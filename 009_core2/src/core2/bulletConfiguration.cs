/*
 * Plain data for one menu bullet: its label, description and tag, its image, a visibility flag, an
 * optional callback, nested subitems, and options for a badge and for splitting the description.
 * The TAG_ constants give the tag strings. It has no behaviour; rotatorConfiguration fills in
 * instances.
 */
using System;

namespace core2
{
    public class bulletConfiguration
    {
        public const string TAG_SITFIN = "SITFINBULLET";
        public const string TAG_MESSAGES = "MESSAGES";
        public const string TAG_VIREMENT = "VIREMENT";
        public const string TAG_OPTIONS = "OPTIONS";
        public const string TAG_AGENCIES = "AGENCIES";
        public const string TAG_SIMULATORS = "SIMULATORS";
        public const string TAG_PRODUCTSTORE = "STORE";
        public const string TAG_RECURRINGPAYMENTS = "RECURRINGPAYMENTS";
        public const string TAG_INSTRUMENTSFIN = "INSTRUMENTSFIN";
        public const string TAG_BUDGETASSISTANT = "BUDGETASSISTANT";
        public const string TAG_MAIN = "MAIN";
        public const string TAG_PAYCONIQ = "PAYCONIQ";
        public const string TAG_PRACTICAL_TOOLS = "PRACTICALTOOLS";

        public string label, description, tag;
        public bool invisible;
        public Func<bool> callback;
        public string imageFile;
        public bulletConfiguration[] subitems;
        public bool hasNewBadge, splitDescription;
        public string wordToSplit;
        public SColors[] descriptionColors;

    }
}
