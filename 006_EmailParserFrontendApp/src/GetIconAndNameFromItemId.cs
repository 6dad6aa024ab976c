/*
 * Resolves an item id into a pair of display name and icon. It searches the cached sources,
 * filters, parsers and actions in that order and passes the first match to GetItemName and
 * GetIconForItem. Values that are not an int, ids with no match and any exception all produce an
 * empty name with a null icon, so the binding always receives a tuple.
 */
using EmailParserFrontendApp.ApiClient;
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// Gets the icon and name for an item (source, parser, filter or action) from the cache matching an id
	/// </summary>
	public class GetIconAndNameFromItemId : System.Windows.Data.IValueConverter
	{
		public object
		Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				int id;
				if (!(value is int))
					return new System.Tuple<string, BitmapImage>("", null);

				// The sign is dropped before lookup, so -5 and 5 find the same item;
				// ItemIdToEmailParserExplanation reads a negative id as the negated form of a
				// filter.
				id = Math.Abs((int) value);
				object temp = null;
				var converter = new GetIconForItem();
				var converter_name = new GetItemName();

				// The first collection holding the id wins, so if a source and a filter both had
				// id 3, only the source would be shown.
				temp = InternalServices.ItemsStore.sources.FirstOrDefault(es => es.id == id);
				if (temp != null)
					return new System.Tuple<string, BitmapImage>(
									 ((converter_name.Convert(temp, typeof(string), null, null)) as string),
									 ((converter.Convert(temp, typeof(BitmapImage), null, null)) as BitmapImage)
								);

				// Each lookup is reached only when every earlier collection had no match for the
				// id.
				temp = InternalServices.ItemsStore.filters.FirstOrDefault(f => f.id == id);
				if (temp != null)
					return new System.Tuple<string, BitmapImage>(
									 ((converter_name.Convert(temp, typeof(string), null, null)) as string),
									 ((converter.Convert(temp, typeof(BitmapImage), null, null)) as BitmapImage)
								);

				temp = InternalServices.ItemsStore.parsers.FirstOrDefault(ep => ep.id == id);
				if (temp != null)
					return new System.Tuple<string, BitmapImage>(
									 ((converter_name.Convert(temp, typeof(string), null, null)) as string),
									 ((converter.Convert(temp, typeof(BitmapImage), null, null)) as BitmapImage)
								);

				temp = InternalServices.ItemsStore.actions.FirstOrDefault(a => a.id == id);
				if (temp != null)
					return new System.Tuple<string, BitmapImage>(
									 ((converter_name.Convert(temp, typeof(string), null, null)) as string),
									 ((converter.Convert(temp, typeof(BitmapImage), null, null)) as BitmapImage)
								);

				// No cached collection held the id.
				return new System.Tuple<string, BitmapImage>("", null);
			}
			catch
			{
				return new System.Tuple<string, BitmapImage>("", null);
			}
		}

		public object ConvertBack(
		  object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
