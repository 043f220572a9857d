using System.Resources;
using SelviLia.Ci.Mob.i18n;
using SelviLia.Ci.Mob.Resources;

namespace SelviLia.Ci.Mob.Authentication.i18n
{
	/// <summary>
	/// Translate extension.
	/// </summary>
	[System.Obsolete]
	public class TranslateExtension : AbstractTranslateExtension
    {
		/// <summary>
		/// Gets the resource manager.
		/// </summary>
		/// <returns>The resource manager.</returns>
		public override ResourceManager GetResourceManager()
        {
            // Reads from the general string table; authentication texts come from
            // TranslateAuthExtension instead.
            return Strings.ResourceManager;
        }
    }
}
