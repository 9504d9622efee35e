/*
 * WPF value converter for bindings. As shown, Convert and ConvertBack both return null whatever
 * value, type, parameter or culture they receive.
 */
using System;
using System.Windows.Data;

namespace PainelHastaPublica
{
    public class TamanhoFonteConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
