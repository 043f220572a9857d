using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///OOBStepEnum
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OOBStep {
        INVALID,
        WAITINGDORTELIO,
        POSTONBOARDING,
        UPLOADBEFORESIGNATURE,
        UPLOADAFTERSIGNATURE,
        SIGNATURE,
        PROCESSCOMPLETED,
        ACCEPTED,
        REJECTED,
        INDORTELIOTREATMENT,
        DORTELIOREJECTED,
        ERRORCALLINGRETAIL,
        ERRORCALLINGRETAILDOCIDENTITY,
        ERRORCALLINGRETAILDOCPDF,
        ERRORCALLINGRETAILDOCAUDIO,
        ERRORCREATINGCONVENTION,
        ERRORCALLINGRETAILRACINE,
        ERRORCREATINGRACINE,
        ERRORMAXATTEMPTS,
        ERRORCHECKINGDORTELIOORDER,
        ERRORCREATINGDORTELIOORDER,
        ONBOARDINGONINAGENCY,
    }

    /// <summary>
    ///OOBResponse
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public class OOBResponse {
        /// <summary>
        ///Text
        /// </summary>
        public string Text;

        /// <summary>
        ///Value
        /// </summary>
        public string Value;

        /// <summary>
        ///RequiredExplanation
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool RequiredExplanation;

        /// <summary>
        ///Explanation
        /// </summary>
        public string Explanation;

        /// <summary>
        ///IsSelected
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool IsSelected;

        /// <summary>
        ///IsDisabled
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool IsDisabled;
    }

    /// <summary>
    ///TypePDF
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OOBTypePDF {
        UNKNOWN,
        CONTRACT,
        CESSION,
        DERA,
    }

    /// <summary>
    ///QuestionType
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OOBQuestionType {
        COMBOBOX,
        LIST,
    }

    /// <summary>
    ///OnboardingTextFormatEnum
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum OnboardingTextFormatEnum {
        NONE,
        STANDARD,
        URL,
        HEADER,
        SPEECH_BUBBLE,
        BUTTON,
    }
}
