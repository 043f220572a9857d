using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IScanningService
    {
        /// <summary>
        /// The text of the scanned QR code, or null when the user cancelled.
        /// </summary>
        Task<string> ScanQrCodeAsync();
    }
}
