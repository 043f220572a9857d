/*
 * Holds one titled list of consent items sharing a single ConsentType.
 */
using System.Collections.Generic;

namespace core2
{
	public class ConsentAutGroup
	{
		public string Title;
		public ConsentType ConsentType;
		public List<ConsentAutItem> AuthorizationList;
	}
}
