/*
 * Hooks SOAP messages so a security header can be calculated from the serialized request text.
 * ChainStream swaps the transport stream for an in-memory buffer. After serialization the buffer
 * is read in full, passed to CalculateSecurityHeader when comcore exists, and copied to the
 * transport stream. Before deserialization the response is copied into the buffer for the
 * deserializer. The attribute class names this extension as its type so it can be applied to
 * service methods.
 */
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

        public override void ProcessMessage(System.Web.Services.Protocols.SoapMessage message)
        {
            switch (message.Stage)
            {
                case System.Web.Services.Protocols.SoapMessageStage.AfterSerialize:
                    // Rewound twice: once to read the request text and again so Copy sends it from
                    // the start.
                    newStream.Position = 0;
                    smobile.comcore?.CalculateSecurityHeader(new StreamReader(newStream).ReadToEnd());
                    newStream.Position = 0;
                    Copy(newStream, oldStream);
                    break;
                case System.Web.Services.Protocols.SoapMessageStage.BeforeDeserialize:
                    Copy(oldStream, newStream);
                    newStream.Position = 0;
                    break;
            }
        }

        private void Copy(Stream from, Stream to)
        {
            // The reader and writer are left undisposed, since disposing them would also close the
            // streams they wrap.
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
