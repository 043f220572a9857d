/*
 * Origin of an authentication: User (0, the default), App or Startup.
 */
namespace core2
{
    public enum AuthenticationSource
    {
        User,
		App,
        Startup
    }
}
