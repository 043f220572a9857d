// Stand-in for the attribute set Android reads from a layout file (Android host, not available here): one XML element's attributes.
using System.Linq;
using System.Xml.Linq;

namespace Android.Util
{
    internal sealed class XmlAttributes : Java.Lang.Object, IAttributeSet
    {
        readonly XAttribute[] attributes;

        internal XmlAttributes(XElement element)
        {
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        public int AttributeCount => attributes.Length;

        public string GetAttributeName(int index)
        {
            return attributes[index].Name.LocalName;
        }

        public string GetAttributeValue(int index)
        {
            return attributes[index].Value;
        }
    }
}
