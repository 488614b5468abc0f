/*
 * Turns an equality test between the bound value and the converter parameter into a boolean, and
 * writes the parameter back to the source when the control reports true.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SelviLio.Converters
{
    public class ComparisonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null bound value yields null rather than false.
            return value?.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // False or null leaves the source untouched, so only the control that turns true
            // writes its parameter.
            if (value == null || !value.Equals(true)) { return Binding.DoNothing; }
            return parameter;
        }
    }
}
