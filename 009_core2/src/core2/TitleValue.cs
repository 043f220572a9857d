/*
 * Pairs a title string with a value string; the constructor sets both.
 */
namespace core2
{
    public struct TitleValue
    {
        public string Title;
        public string Value;

        public TitleValue(string title, string value)
        {
            this.Title = title;
            this.Value = value;
        }
    }
}
