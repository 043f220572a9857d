using SelviLia.Ci.Mob.Resources;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.Messaging
{
    /// <summary>
    /// Messages from a view model of type T to its page: the page subscribes to each kind and shows
    /// the message text in an alert titled with the kind.
    /// </summary>
    public static class MessagingHelper<T> where T : class
    {
        public static void SendInformationMessage(T sender, string message) => MessagingCenter.Send(sender, Strings.Information, message);

        public static void SendErrorMessage(T sender, string message) => MessagingCenter.Send(sender, Errors.Error, message);

        public static void ShowInformationMessageAlert(Page page, T source) => ShowAlert(page, Strings.Information, source);

        public static void ShowWarningMessageAlert(Page page, T source) => ShowAlert(page, Strings.Warning, source);

        public static void ShowErrorMessageAlert(Page page, T source) => ShowAlert(page, Errors.Error, source);

        public static void ShowPermissionMessageAlert(Page page, T source) => ShowAlert(page, Strings.Permission, source);

        static void ShowAlert(Page page, string name, T source)
        {
            MessagingCenter.Subscribe<T, string>(page, name, async (sender, message) => await page.DisplayAlert(name, message, Strings.OK), source);
        }
    }
}
