namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// One section of the consent information: a subject with an optional detail and its bullets.
	/// </summary>
	public class ConsentSection
	{
		public string subject;

		public string detail;

		public ConsentBullet[] bullets;
	}

	public class ConsentBullet
	{
		public string subject;

		public string detail;
	}
}
