using System.Net;
using System.Threading.Tasks;

namespace SelviLia.Ci.Mob.Interfaces
{
    public interface IWebviewService
    {
        Task<CookieCollection> GetAllCookiesAsync(string url);

        Task ClearAllCookiesAsync();

        Task ClearCacheAsync();
    }
}
