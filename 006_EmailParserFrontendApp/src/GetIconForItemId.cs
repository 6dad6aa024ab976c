/*
 * Finds the cached item matching an id, searching sources, then filters, parsers and actions. It
 * passes that item to GetIconForItem with the binding's own target type, parameter and culture and
 * returns whatever that converter gives. There is no try/catch here, so an exception from the
 * store or from GetIconForItem reaches the binding.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// 	Get icon for item (eg source, parser etc) matching an id.
	/// </summary>
	public class GetIconForItemId : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			int id;
			// A value that is not an int gives an empty string, while an unmatched id gives null.
			if (!(value is int))
				return "";

			// A negative id is looked up as its positive counterpart.
			id = Math.Abs((int) value);
			object temp = null;
			var converter = new GetIconForItem();

			temp = InternalServices.ItemsStore.sources.FirstOrDefault(es => es.id == id);
			if (temp != null)
				return converter.Convert(temp, targetType, parameter, culture);

			temp = InternalServices.ItemsStore.filters.FirstOrDefault(f => f.id == id);
			if (temp != null)
				return converter.Convert(temp, targetType, parameter, culture);

			temp = InternalServices.ItemsStore.parsers.FirstOrDefault(ep => ep.id == id);
			if (temp != null)
				return converter.Convert(temp, targetType, parameter, culture);

			temp = InternalServices.ItemsStore.actions.FirstOrDefault(a => a.id == id);
			if (temp != null)
				return converter.Convert(temp, targetType, parameter, culture);

			return null;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
}
