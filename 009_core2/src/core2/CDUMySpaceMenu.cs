/*
 * Integer ids for My Space entries: None is 0, then CDUDashboard at 1 through Logout at 7; as
 * consts, they are compiled into callers.
 */
namespace core2
{
	public static class CDUMySpaceMenu
    {
		public const int None              = 0;
		public const int CDUDashboard      = 1;
		public const int ContactPhone      = 2;
		public const int ContactEmail      = 3;
		public const int Store             = 4;
		public const int Documents         = 5;
        public const int Parameters        = 6;
        public const int Logout            = 7;
    }
}
