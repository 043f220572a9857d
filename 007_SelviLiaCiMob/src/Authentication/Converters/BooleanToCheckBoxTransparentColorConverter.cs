/*
 * Maps a boolean to a check box color: fully opaque for true and 0.2 alpha for false. The color
 * comes from a CheckBox passed as the parameter, or black otherwise. Only one-way conversion is
 * supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.Authentication.Converters
{
    [System.Obsolete]
    public class BooleanToCheckBoxTransparentColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = Color.Black;
            if (parameter is CheckBox)
            {
                color = ((CheckBox)parameter).Color;
            }

            // A null or non-boolean value makes this cast throw.
            if ((bool)value == true)
            {
                return new Color(color.R, color.G, color.B);
            }
            else
            {
                return new Color(color.R, color.G, color.B, 0.2);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
