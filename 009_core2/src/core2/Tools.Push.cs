/*
 * Push kinds as one enum whose implicit values count from 0 in declaration order.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
	/// <summary>
	/// TypeEnum
	/// </summary>
	public enum PushTypeEnum {
        SECURITY_TOTAL_EXECUTION,
        SECURITY_PARTIAL_EXECUTION,
        SECURITY_TOTAL_REVERSAL,
        SECURITY_PARTIAL_REVERSAL,
        SECURITY_TOTAL_CANCELLATION,
        SECURITY_PARTIAL_CANCELLATION,
        SECURITY_ORDER_REFUSED_MANUALLY,
        SECURITY_CANCEL_INQUIRY_DENIED,
        ACCOUNT_CREDIT_EVENT,
        CC_LIMIT_CHANGE_ACCEPTED,
        CC_LIMIT_CHANGE_DECLINED,
        SIX_API_AUTH_SUCCESS,
        SIX_API_AUTH_CANCELLED,
        SIX_API_AUTH_REFUSED,
        SIX_API_AMOUNT_AUTH_MOD,
        SIX_API_AMOUNT_REFUND,
        SIX_API_AMOUNT_REFUND_MOD,
        PPLOAN_ACCEPT_AGENCY,
        APPLEPAY_CANCELLED_REMINDER,
        APPLEPAY_PENDING_REMINDER,
        APPLEPAY_LONGPENDING_REMINDER,
        APPLEPAY_INACTIVECLIENT_REMINDER,
        APPLEPAY_DISPONIBILITY,
        APPLEPAY_INCENTIVE_PENDING,
        APPLEPAY_INCENTIVE_ACTIVE,
        NEWSCENTER_AUTH_REQUEST,
        NEWSCENTER_SIGNATURE_REQUEST,
        PAYCONIQ_CREDIT_EVENT,
        /// <summary>
        /// DEFAULT is the last of 29 members, value 28, so it is not the zero value: an unassigned
        /// PushTypeEnum field holds SECURITY_TOTAL_EXECUTION, and adding members above DEFAULT
        /// changes its number.
        /// </summary>
        DEFAULT,
    }
}
