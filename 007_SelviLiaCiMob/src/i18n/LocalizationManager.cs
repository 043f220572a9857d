/*
 * Keeps one shared UI culture for the app: on phones the constructor takes the device culture from
 * the platform ILocalize service and applies it to the current thread. ChangeCulture swaps the
 * culture and then raises a change event so bound text refreshes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using SelviLia.Ci.Mob.Interfaces;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.i18n
{
    public class LocalizationManager:INotifyPropertyChanged
    {
        public static LocalizationManager Current { get; } = new LocalizationManager();

        public CultureInfo PhoneCultureInfo;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public CultureInfo CurrentCulture => Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// PhoneCultureInfo is set only on iOS and Android; elsewhere it stays null and the thread
        /// culture is left unchanged.
        /// </summary>
        public LocalizationManager()
        {
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                Thread.CurrentThread.CurrentUICulture = PhoneCultureInfo = GetILocalizeImplementation().GetCurrentCultureInfo();
        }
        
        public CultureInfo GetPhoneCultureInfo()
        {
            return PhoneCultureInfo;
        }
        
        /// <summary>
        /// Matches only by two-letter language code, so a phone set to en-GB counts as using an
        /// implemented en-US.
        /// </summary>
        public bool DoesPhoneUseImplementedLanguages(List<CultureInfo> implementedCultureInfo)
        {
            foreach(var ci in implementedCultureInfo)
            {
                if (ci.TwoLetterISOLanguageName.Equals(PhoneCultureInfo.TwoLetterISOLanguageName)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the calling thread's UI culture changes.
        /// </summary>
        public void ChangeCulture(CultureInfo language)
        {
            Thread.CurrentThread.CurrentUICulture = language;
            Invalidate();
        }

        /// <summary>
        /// A null property name tells listeners that every property changed, so all bindings
        /// re-read.
        /// </summary>
        public void Invalidate()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        private ILocalize GetILocalizeImplementation()
        {
            return DependencyService.Get<ILocalize>();
        }
    }
}
