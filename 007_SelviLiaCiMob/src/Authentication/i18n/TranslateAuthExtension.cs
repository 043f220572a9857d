using System.Resources;
using SelviLia.Ci.Mob.Auth.Resources;
using SelviLia.Ci.Mob.i18n;

namespace SelviLia.Ci.Mob.Authentication.i18n
{
	/// <summary>
	/// Translate auth extension.
	/// </summary>
	[System.Obsolete]
	public class TranslateAuthExtension : AbstractTranslateExtension
    {
		/// <summary>
		/// Gets the resource manager.
		/// </summary>
		/// <returns>The resource manager.</returns>
		public override ResourceManager GetResourceManager()
        {
            // Reads from the authentication string table, unlike TranslateExtension, which reads
            // the general one.
            return Strings.ResourceManager;
        }
    }
}
