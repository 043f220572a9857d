/*
 * Gives the AbstractTranslateExtension base the Strings resource manager from
 * SelviLia.Ci.Mob.Resources.
 */
using SelviLia.Ci.Mob.i18n;
using System.Resources;
using SelviLia.Ci.Mob.Resources;

namespace SelviLia.Ci.Mob.GlobalAuthentication.i18n
{
    public class TranslateExtension : AbstractTranslateExtension
    {
        public override ResourceManager GetResourceManager() => Strings.ResourceManager;
    }
}
