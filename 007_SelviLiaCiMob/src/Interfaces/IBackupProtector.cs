namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IBackupProtector
    {
        void ProtectFileFromBeingBackedup(string filename);
    }
}
