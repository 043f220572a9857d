/*
 * Turns a bool into a color for one-way bindings: true gives the CheckBox parameter's color as
 * opaque, and false gives it at 0.2 alpha; without a CheckBox parameter, black is used.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Converters
{
    public class BooleanToCheckBoxTransparentColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = Color.Black;

            if (parameter is CheckBox)
                color = ((CheckBox)parameter).Color;

            // The three-argument Color constructor sets alpha to 1, so a partly transparent
            // checkbox color comes back fully opaque when the value is true.
            return ((bool)value) ? new Color(color.R, color.G, color.B) : new Color(color.R, color.G, color.B, 0.2);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
