/*
 * Mutable value type holding a call-to-action's title, subtitle and icon; each property only reads
 * or writes its backing field, and readonly getters avoid defensive copies on readonly instances.
 */
namespace core2
{
    public struct CallToActionViewData
    {
        private string m_Title;

        private string m_Subtitle;

        private SImages m_Icon;

        public string Title
        {
            readonly get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        public string Subtitle
        {
            readonly get
            {
                return this.m_Subtitle;
            }
            set
            {
                this.m_Subtitle = value;
            }
        }

        public SImages Icon
        {
            readonly get
            {
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
            }
        }
    }
}
