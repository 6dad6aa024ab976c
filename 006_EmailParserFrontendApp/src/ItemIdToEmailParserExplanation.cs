/*
 * Builds an explanation text for an item id: it fetches the item through Proxy.client, names it
 * with GetItemName, and places the name between fixed text pieces chosen by the item's kind. For
 * filters the sign of the id picks the wording; other kinds, a missing item and any failure give
 * an empty string.
 */
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using System;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	public class ItemIdToEmailParserExplanation : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				if (!(value is int))
				{
					return "";
				}

				// Only the absolute id is fetched, but the original signed value is kept for the
				// filter branch below.
				var item = Proxy.client.GetItem(Math.Abs((int) value));

				if (item == null)
				{
					return "";
				}

				var converter_name = new GetItemName();
				var name = (converter_name.Convert(item, typeof(string), null, null)) as string;

				if (item is Source)
				{
					// The pieces are joined with no separator around the name.
					return "email_fed_to" + name + "to_call";
				}
				else if (item is Filter)
				{
					// For example 7 gives the "conform" text and -7 the "not_conform" text for the
					// same filter; 0 also falls to "not_conform".
					if ((int) value > 0)
					{
						return "email_conform_to" + name + "to_call";
					}
					else
					{
						return "email_not_conform_to" + name + "to_call";
					}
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
