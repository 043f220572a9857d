/*
 * Address menu ids from Countries (1) to Street (4); no entry is 0.
 */
namespace core2
{
	public static class CDUAddressMenu
	{
		public const int Countries = 1;
        public const int ZipCode   = 2;
		public const int City = 3;
		public const int Street = 4;
	}
}
