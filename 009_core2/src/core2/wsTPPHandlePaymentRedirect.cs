/*
 * Request and response types for a payment redirect service call.
 */
namespace core2
{
    public class wsTPPHandlePaymentRedirectIn : wsRequest
    {
        public string code;
        public string state;
    }
    public class wsTPPHandlePaymentRedirectOut : wsResponse
    {
        public string responseMessage;
    }
}
