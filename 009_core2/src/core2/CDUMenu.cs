/*
 * Integer menu ids 1 to 6 for the CDU sections, with Default at -1 and no entry at 0.
 */
namespace core2
{
	public static class CDUMenu
	{
		public const int Default = -1;
		public const int GlobalInfo = 1;
		public const int IdentityPieces = 2;
		public const int Contact = 3;
		public const int Addresses = 4;
		public const int ProfessionalInfo = 5;
		public const int TaxInfo = 6;
	}
}
