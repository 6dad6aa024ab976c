using System;
using System.Linq;
using System.Windows.Data;

namespace EmailParserFrontendApp
{
	/// <summary>
	/// Given any filter in input, returns all filters whose id differs from the id passed as parameter
	/// </summary>
	public class AdditionalFiltersConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The filter value only gates the result; exclusion uses the int parameter, not the
			// filter's own id.
			if (!(value is ApiClient.Model.Filters.Filter)
				|| !(parameter is int))
			{
				return new System.Collections.Generic.List<ApiClient.Model.Filters.Filter>();
			}

			// A new list is built from the store on each call, so later store changes appear only
			// when the binding reevaluates.
			return InternalServices.ItemsStore.filters.Where(
						 i => i.id != (int) parameter
					   ).ToList();
		}

		public object ConvertBack(
		  object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotSupportedException();
		}
	}
}
