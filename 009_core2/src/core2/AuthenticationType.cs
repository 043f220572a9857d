/*
 * Authentication levels; GENERIC follows Auto (-1), so it is 0, the same value as None.
 */
namespace core2
{
	public enum AuthenticationType{
        None = 0, 
        Weak = 1,
        Strong = 2,
        ReauthWeak = 3,
        ReauthStrong = 4,
        Auto = -1,
        GENERIC,
	}
}
