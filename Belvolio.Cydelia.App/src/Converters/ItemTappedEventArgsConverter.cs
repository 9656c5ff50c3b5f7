/*
 * Two one-way converters that unwrap ListView event args: one returns the tapped item, the other
 * the newly selected item.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Converters
{
    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other value, including null, throws instead of passing through.
            if (!(value is ItemTappedEventArgs tappedEvent)) {
                throw new ArgumentException("Expected TappedEventArgs as value", nameof(value));
            }

            return tappedEvent.Item;
        }

        /// <summary>
        /// Converting back is not supported, so bindings using this must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }

    public class ItemSelectedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Same rule: only SelectedItemChangedEventArgs is accepted.
            if (!(value is SelectedItemChangedEventArgs selectedEvent)) {
                throw new ArgumentException("Expected SelectedItemChangedEventArgs as value", nameof(value));
            }
            
            // May be null when the selection is cleared.
            return selectedEvent.SelectedItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }
}
