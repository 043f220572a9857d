/*
 * Implements IBackupProtector with a method whose body is empty, so calling it has no effect.
 */
using SelviLia.Ci.Mob.Interfaces;

namespace SelviLia.Ci.Mob.Android.Backup
{
    public class BackupProtector : IBackupProtector
    {
        public void ProtectFileFromBeingBackedup(string filename)
        {
        }
    }
}
