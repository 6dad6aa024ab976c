/*
 * Maps the current email sort order to a rotation factor for the sort-by-sender button. It returns
 * -1 only for ascending sender order, and 1 for every other order or for a value that is not an
 * EmailSortOrder.
 */
using EmailParserFrontendApp.ApiClient.Model;
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	public class CurrentSortOrderToRotationButtonSortBySender : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is EmailSortOrder)
			{
				if ((EmailSortOrder) value
					  == EmailSortOrder.by_sender_address_ascending)
				{
					return -1;
				}
				else
				{
					return 1;
				}
			}
			return 1;
		}

		public object ConvertBack(
		  object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
