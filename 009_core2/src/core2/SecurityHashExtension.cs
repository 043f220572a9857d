using System;
using System.IO;

namespace core2
{
    [Android.Runtime.Preserve(AllMembers = true)]
    public partial class SecurityHashExtension : System.Web.Services.Protocols.SoapExtension
    {
        Stream oldStream;
        Stream newStream;
        
        public override Stream ChainStream(Stream stream)
        {
            oldStream = stream;
            newStream = new MemoryStream();
            return newStream;
        }
        public override object GetInitializer(System.Web.Services.Protocols.LogicalMethodInfo methodInfo, System.Web.Services.Protocols.SoapExtensionAttribute attribute) => null;
        public override object GetInitializer(Type serviceType) => null;
        public override void Initialize(object initializer) { }

        private void Copy(Stream from, Stream to)
        {
            TextReader reader = new StreamReader(from);
            TextWriter writer = new StreamWriter(to);
            writer.Write(reader.ReadToEnd());
            writer.Flush();
        }
    }

    [Android.Runtime.Preserve(AllMembers = true)]
    public class SecurityHashExtensionAttribute : System.Web.Services.Protocols.SoapExtensionAttribute
    {
        private int priority;
        public override System.Type ExtensionType => typeof(SecurityHashExtension);

        public override int Priority { get => 1; set => priority = value; }
    }
}
