/*
 * Names the attributes with standard meanings in the CDM, plus a few fixed attribute values, as
 * string constants. Each constant is repeated in a Java-hidden __Fields holder, and the UTF-8
 * Charset built from UTF8 is shared with that holder by reference.
 */
using System;
using Charset = java.nio.charset.Charset;
using ikvm.lang;

namespace evvenor.nc2.constants
{
	using IKVM.Attributes;

	/// <summary>
	/// Define some Strings for attributes that have standard meanings in the CDM.
	/// (NetcdfDataset "enhancement")
	/// </summary>
	/// <seealso cref= <a href="http://www.unidata.evvenor.edu/software/netcdf-java/CDM/EnhancedModel.html">CDM enhanced data model</a>
	/// <seealso cref= <a href="http://www.unidata.evvenor.edu/software/netcdf-java/CDM/CoordinateAttributes.html">Use of Coordinate Attributes in Netcdf-Java CDM</a> </seealso>
	public interface CDM
	{
		/// <summary>
		/// UTF-8 Character set name
		/// </summary>
		public const String UTF8 = "UTF-8";

		/// <summary>
		/// UTF-8 Character set </summary>
		public static readonly Charset utf8Charset = Charset.forName(UTF8);

		/* NetCDF-4 special attributes */
		public const String CHUNK_SIZES = "_ChunkSizes";
		public const String COMPRESS = "_Compress";
		public const String COMPRESS_DEFLATE = "deflate";
		public const String FIELD_ATTS = "_field_atts";

		/// <summary>
		/// Spellings are kept exactly as written, including the capital C in Conventions and the
		/// leading underscore in _FillValue.
		/// </summary>
		public const String ABBREV = "abbreviation";
		public const String ADD_OFFSET = "add_offset";
		public const String CONVENTIONS = "Conventions";
		public const String DESCRIPTION = "description";
		public const String FILL_VALUE = "_FillValue";
		public const String HISTORY = "history";
		public const String LONG_NAME = "long_name";
		public const String MISSING_VALUE = "missing_value";
		public const String SCALE_FACTOR = "scale_factor";
		public const String TITLE = "title";
		public const String UNITS = "units";

		/* CDM-specific */
		public const String UNSIGNED = "_Unsigned";
		public const String VALID_RANGE = "valid_range";
		public const String ARAKAWA_E = "Arakawa-E";
		public const String CF_EXTENDED = "CDM-Extended-CF";
		public const String FILE_FORMAT = "file_format";
		/// <summary>
		/// LAT_UNITS and LON_UNITS are unit strings for a units attribute, not attribute names.
		/// </summary>
		public const String LAT_UNITS = "degrees_north";
		public const String LON_UNITS = "degrees_east";
		public const String TIME_INTERVAL = "time_interval";
		/// <summary>
		/// Every literal in this holder repeats one in the interface; changing one copy without the
		/// other gives Java and .NET callers different strings.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			public const String UTF8 = "UTF-8";
			/// <summary>
			/// Not const, because a Charset is built at run time; the static constructor below
			/// fills it.
			/// </summary>
			public static readonly java.nio.charset.Charset utf8Charset;

			public const string CHUNK_SIZES = "_ChunkSizes";
			public const string COMPRESS = "_Compress";
			public const string COMPRESS_DEFLATE = "deflate";
			public const string FIELD_ATTS = "_field_atts";
			public const string ABBREV = "abbreviation";
			public const string ADD_OFFSET = "add_offset";
			public const string CONVENTIONS = "Conventions";
			public const string DESCRIPTION = "description";
			public const string FILL_VALUE = "_FillValue";
			public const string HISTORY = "history";
			public const string LONG_NAME = "long_name";
			public const string MISSING_VALUE = "missing_value";
			public const string SCALE_FACTOR = "scale_factor";
			public const string TITLE = "title";
			public const string UNITS = "units";
			public const string UNSIGNED = "_Unsigned";
			public const string VALID_RANGE = "valid_range";
			public const string ARAKAWA_E = "Arakawa-E";
			public const string CF_EXTENDED = "CDM-Extended-CF";
			public const string FILE_FORMAT = "file_format";
			public const string LAT_UNITS = "degrees_north";
			public const string LON_UNITS = "degrees_east";
			public const string TIME_INTERVAL = "time_interval";
			static __Fields()
			{
				// Copies the reference, so both names point at the same Charset object; reading
				// CDM.utf8Charset here also runs the interface's static initialization if it has
				// not yet run.
				utf8Charset = CDM.utf8Charset;
			}
		}
	}
}
