using EmailParserFrontendApp.ApiClient.Model;
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// 	Used to present the rotation for the sort by date button based on the current sort order type
	/// </summary>
	public class CurrentSortOrderToRotationButtonSortByDate : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is EmailSortOrder)
			{
				// Only descending by date gives -1 so the button is flipped; every other order, or
				// a non-order value, gives 1.
				if ((EmailSortOrder) value == EmailSortOrder.by_date_descending)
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
