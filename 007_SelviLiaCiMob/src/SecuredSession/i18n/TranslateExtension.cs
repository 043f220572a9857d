/*
 * Supplies the shared Strings resource manager to the base translate extension for localized
 * lookups.
 */
using System.Resources;
using SelviLia.Ci.Mob.i18n;
using Strings = SelviLia.Ci.Mob.Resources.Strings;

namespace SelviLia.Ci.Mob.SecuredSession.i18n
{
    public class TranslateExtension : AbstractTranslateExtension
    {
        public override ResourceManager GetResourceManager()
        {
            return Strings.ResourceManager;
        }
    }
}
