using System.Globalization;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
    }
}
