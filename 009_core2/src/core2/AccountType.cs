/*
 * Whether an account can send, receive, or both; SEND is 0 and the default.
 */
namespace core2
{
    public enum AccountType
    {
        SEND,
		RECEIVE,
        SEND_AND_RECEIVE,
    }
}
