/*
 * Professional menu ids, Status at 1 through Country at 5, with no entry at 0.
 */
namespace core2
{
	public static class CDUProfessionnalMenu
	{
		public const int Status = 1;
		public const int Occupation = 2;
		public const int Employer = 3;
		public const int Domain = 4;
		public const int Country = 5;
	}
}
