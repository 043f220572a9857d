using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelviLia.Ci.Mob.i18n
{
    /// <summary>
    /// {i18n:Translate Text=Key}: the text of Key in the current UI culture (which LocalizationManager
    /// sets), or Key itself when the resources have no such entry.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public abstract class AbstractTranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public abstract ResourceManager GetResourceManager();

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return string.Empty;
            return GetResourceManager().GetString(Text, CultureInfo.CurrentUICulture) ?? Text;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
