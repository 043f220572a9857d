using System.Collections.Generic;

namespace SelviLia.Ci.Mob.Logging
{
    public interface ILogFileService
    {
        List<string> ReadLastEntries(int numberOfEntries);
    }
}
