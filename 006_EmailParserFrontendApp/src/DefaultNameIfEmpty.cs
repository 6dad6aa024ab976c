using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// 	Gets the name to be displayed for an item, the difference with the <see cref="EmailParserFrontendApp.GetItemName"/>
	/// 	converter is that this one takes in input the type of the item if the string name of the item is not present.
	/// </summary>
	public class DefaultNameIfEmpty : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				// A non-empty string is returned unchanged; an empty string, null or non-string
				// falls through to the type default.
				if (value is string)
				{
					if ((value as string).Length > 0)
					{
						return value;
					}
				}

				// The parameter must be a Type object, such as one given with x:Type in XAML, or
				// the result is empty.
				if (!(parameter is System.Type))
				{
					return "";
				}

				// Comparison is on the exact type, so a subclass of a listed type gets an empty
				// string.
				if (parameter as System.Type == typeof(ApiClient.Model.Sources.Source))
				{
					return "new_source";
				}
				else if (parameter as System.Type == typeof(ApiClient.Model.Filters.Filter))
				{
					return "new_filter";
				}
				else if (parameter as System.Type == typeof(ApiClient.Model.Parsers.Parser))
				{
					return "new_parser";
				}
				else if (parameter as System.Type == typeof(ApiClient.Model.Fields.Field))
				{
					return "new_field";
				}
				else if (parameter as System.Type == typeof(ApiClient.Model.Actions.Action))
				{
					return "new_action";
				}
				else
				{
					return "";
				}
			}
			catch
			{
				return "";
			}
		}

		public object ConvertBack(
		  object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
