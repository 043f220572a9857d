using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Web.Services;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace core2
{
    [Serializable]
    [GeneratedCode("wsdl", "0.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://soap.service.example/")]
    public class Communication
    {
        public string communication1;
        public string communication2;
        public string communication3;
        public string communication4;

        public static bool IsNullOrEmpty(Communication communication)
        {
            return communication == null || communication.IsEmpty;
        }

        public bool IsEmpty
        {
            get
            {
                string[] communications = new string[]
                {
                    communication1,
                    communication2,
                    communication3,
                    communication4
                };
                return communications.All(text => text == string.Empty);
            }
        }

        public Communication()
        {
            communication1 = communication2 = communication3 = communication4 = string.Empty;
        }

        public Communication(string com1, string com2= null, string com3 = null, string com4 = null)
        {
            communication1 = com1 ?? string.Empty;
            communication2 = com2 ?? string.Empty;
            communication3 = com3 ?? string.Empty;
            communication4 = com4 ?? string.Empty;
        }

        public Communication(Communication orig) : this()
        {
            if (orig == null) return;
            communication1 = orig.communication1 ?? string.Empty;
            communication2 = orig.communication2 ?? string.Empty;
            communication3 = orig.communication3 ?? string.Empty;
            communication4 = orig.communication4 ?? string.Empty;
        }

        public override bool Equals(object obj)
        {
            Communication cmpCom = obj as Communication;
            return cmpCom != null && this[0].Equals(cmpCom[0]) && this[1].Equals(cmpCom[1])
                && this[2].Equals(cmpCom[2]) && this[3].Equals(cmpCom[3]);
        }

        public string this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return communication1;
                    case 1: return communication2;
                    case 2: return communication3;
                    case 3: return communication4;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0:
                        communication1 = value ?? string.Empty;
                        break;
                    case 1:
                        communication2 = value ?? string.Empty;
                        break;
                    case 2:
                        communication3 = value ?? string.Empty;
                        break;
                    case 3:
                        communication4 = value ?? string.Empty;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }
    }
}
