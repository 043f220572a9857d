/*
 * Gives the AbstractTranslateExtension base the Strings resource manager from
 * SelviLia.Ci.Mob.Auth.Resources for looking up text.
 */
using System.Resources;
using SelviLia.Ci.Mob.Auth.Resources;
using SelviLia.Ci.Mob.GlobalAuthentication;
using SelviLia.Ci.Mob.i18n;

namespace SelviLia.Ci.Mob.GlobalAuthentication.i18n
{
    public class TranslateAuthExtension : AbstractTranslateExtension
    {
        public override ResourceManager GetResourceManager() => Strings.ResourceManager;
    }
}
