/*
 * Two enums with implicit values from 0; IN_PROGRESS and SEND are their default values.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    public enum PYQTransactionType {
        IN_PROGRESS,
        EXPIRED,
        LAST_30,
        TO_VALIDATE,
    }

    public enum PaymentType {
        SEND,
        REQUEST,
    }
}
