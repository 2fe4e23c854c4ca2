using System;
using System.Globalization;
using System.Windows.Data;

namespace NordaNix.Converter
{
    /// <summary>
    /// Joins an option to a pair of radio buttons: each button's ConverterParameter names the
    /// OptionEnum value it stands for, and it is checked while the option has that value.
    /// </summary>
    public class OptionEnum2BooleanConverter : IValueConverter
    {
        /// <summary>
        /// CSV: only what the CSV records name (the default). ALL: everything in the org.
        /// </summary>
        public enum OptionEnum
        {
            CSV,
            ALL
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value?.ToString(), parameter as string);
        }

        /// <summary>
        /// Only the button that becomes checked sets the option; the one unchecked by the group
        /// leaves it as it is.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, true) ? Enum.Parse(typeof(OptionEnum), (string)parameter) : Binding.DoNothing;
        }
    }
}
