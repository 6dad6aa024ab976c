/*
 * Builds a Thickness whose left side is the bound double value, plus the converter parameter when
 * that is also a double, while the other sides stay zero. A non-double value, or any exception,
 * gives an all-zero margin.
 */
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	public class CalculateLeftPanelToolbarMargin : System.Windows.Data.IValueConverter
	{
		public object
		Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				var new_margin = new System.Windows.Thickness(0, 0, 0, 0);

				if (value is double)
				{
					if (parameter is double)
					{
						// For example a value of 200 and a parameter of 10 give a left margin of
						// 210.
						new_margin.Left = ((double) value + (double) parameter);
					}
					else
					{
						new_margin.Left = (double) value;
					}
				}

				return new_margin;
			}
			catch
			{
				return new System.Windows.Thickness(0, 0, 0, 0);
			}
		}

		public object ConvertBack(
			 object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}
	}
}
