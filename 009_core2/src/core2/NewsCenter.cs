using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///NewsShortDetailTypeDto
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NewsDetailType {
        NONE,
        PAGCAM,
        PAGADM,
        URLSNT,
        PDFSNT,
        URLEXT,
        PAGARC,
        HTMLAC,
    }

    /// <summary>
    ///NewsMediaTypeDto
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NewsMediaType {
        NONE,
        NEWS_MEDIA_IMAGE,
        NEWS_MEDIA_VIDEO,
        NEWS_MEDIA_BUTTON,
    }

    /// <summary>
    ///NewsMessageReadStatus
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NewsMessageReadStatus {
        MSG_READ_STATUS_NONE,
        MSG_READ_STATUS_CREATED,
        MSG_READ_STATUS_SEEN,
        MSG_READ_STATUS_SELECTED,
        MSG_READ_STATUS_DELETED,
    }

    /// <summary>
    ///NewsStatus
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NewsStatus {
        NONE,
        NEWS_STATUS_ARCHIVED,
        NEWS_STATUS_ACTIV,
        NEWS_STATUS_INACTIV,
        NEWS_STATUS_CREATED,
    }

    /// <summary>
    ///NewsNotificationStatus
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NotificationStatusEnum {
        NOTIFICATION_STATUS_NONE,
        NOTIFICATION_STATUS_CREATED,
        NOTIFICATION_STATUS_SEEN,
        NOTIFICATION_STATUS_SELECTED,
    }

    /// <summary>
    ///NewsNotificationType
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum NotificationTypeEnum {
        NOTIFICATION_TYPE_NONE,
        NOTIFICATION_TYPE_UNIQUE,
        NOTIFICATION_TYPE_PIN,
        NOTIFICATION_TYPE_SPEEDINVEST,
        NOTIFICATION_TYPE_SAVING_GOAL_REACHED,
        NOTIFICATION_TYPE_NEW_EDOC,
        NOTIFICATION_TYPE_NEW_MULTIPLE_EDOCS,
        NOTIFICATION_TYPE_NEW_MAIL,
        NOTIFICATION_TYPE_NEW_MULTIPLE_MAILS,
        NOTIFICATION_TYPE_NEW_IMPORTANT_MAIL,
        NOTIFICATION_TYPE_NEW_MULTIPLE_IMPORTANT_MAIL,
        NOTIFICATION_TYPE_NEW_DOM,
        NOTIFICATION_TYPE_NEW_MULTIPLE_DOMS,
        NOTIFICATION_TYPE_ACTIVATE_PFM_FOR_COHOLDER,
        NOTIFICATION_TYPE_REACTIVATE_PFM_FOR_COHOLDER,
        NOTIFICATION_TYPE_COHOLDER_ACTIVATED_PFM,
        NOTIFICATION_TYPE_COHOLDER_DEACTIVATED_PFM,
        NOTIFICATION_TYPE_SAVINGS,
        NOTIFICATION_TYPE_CDU_GENERAL_REVUE,
        NOTIFICATION_TYPE_CDU_INVALID_ADDRESS,
        NOTIFICATION_TYPE_CDU_STUDIES_END,
        NOTIFICATION_TYPE_CDU_FIRST_SALARY,
        NOTIFICATION_TYPE_PL_OFFER,
        NOTIFICATION_TYPE_PL_ACCEPTED_BY_AGENCY,
    }
}
