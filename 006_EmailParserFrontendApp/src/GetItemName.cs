/*
 * Picks the display name for a model item: its own name when that is non-empty, otherwise a
 * placeholder key chosen by the item's runtime type. Anything else gives an empty string. Other
 * converters here call it directly with a null culture.
 */
using Model = EmailParserFrontendApp.ApiClient.Model;
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// Gets the name to be displayed for an item based on the item type (whether source, parser, filter or action)
	/// </summary>
	public class GetItemName : System.Windows.Data.IValueConverter
	{
		public object
		Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				// Null and values that are not an Item give "" rather than null.
				if (!(value is Model.Item))
				{
					return "";
				}

				if (!string.IsNullOrEmpty((value as Model.Item).name))
				{
					return (value as Model.Item).name;
				}

				// The checks use "is", so a subclass matches the first branch in this order that
				// fits any of its base types.
				if (value is Model.Sources.Source)
				{
					return "new_source";
				}
				else if (value is Model.Filters.Filter)
				{
					return "new_filter";
				}
				else if (value is Model.Parsers.Parser)
				{
					return "new_parser";
				}
				else if (value is Model.Fields.Field)
				{
					return "new_field";
				}
				else if (value is Model.Actions.Action)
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
