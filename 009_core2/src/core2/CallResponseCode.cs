/*
 * String codes for the outcome of a server call, held as const fields, so each value is compiled
 * into every assembly that uses it and a change requires those assemblies to be rebuilt.
 */
namespace core2
{
	public static class CallResponseCode
	{
		public const string OK = "OK";
		/// <summary>
		/// The value is "TECH_ERROR", not the field name; string comparisons must use the value.
		/// </summary>
		public const string TECHNICAL_ERROR = "TECH_ERROR";
		public const string SESSION_INVALID = "SESSION_INVALID";
		public const string DOUBLE_CONNECTION = "DOUBLE_CONNECTION";
		public const string SESSION_DORTELIO_NEEDED = "SESSION_DORTELIO_NEEDED";
		public const string SESSION_PIN_NEEDED = "SESSION_PIN_NEEDED";
		public const string CALLBACK_FAILED = "CALLBACK_FAILED";
		public const string TECHNICAL_ERROR_WITH_DEAD_SESSION = "TECH_ERROR_WITH_DEAD_SESSION";
		public const string SECURITY_ERROR_WITH_TICKET = "TECH_SECURITY_WITH_TICKET";
		public const string CONNECTION_ERROR = "CONN_ERROR";
		/// <summary>
		/// The field is CANCELLED, but its value is spelled "CALL_CANCELED".
		/// </summary>
		public const string CANCELLED = "CALL_CANCELED";
		public const string MAINTENANCE = "SERVERMAINTENANCE";
		public const string APP_VERSION_DEPRECATED = "APP_VERSION_DEPRECATED";
		public const string SERVICE_UNAVAILABLE = "SERVICE_UNAVAILABLE";
		public const string SERVICE_UNAVAILABLE_CUSTOMIZED = "SERVICE_UNAVAILABLE_CUSTOMIZED";
	}
}
