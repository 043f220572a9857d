/*
 * Awaitable send-to-support alert shown on a given page, with a title, message, entry count and
 * email address.
 */
using Xamarin.Forms;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface ISupportHelperService
    {
        Task DisplaySendToSupportAlertAsync(ContentPage page, string title, string message, int numberOfEntries, string emailAddress);
    }
}
