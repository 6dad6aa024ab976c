using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Obretec.MailMerge
{
	/// <summary>
	/// An ordered list of entries from a field name to a value; names are matched ignoring case. As
	/// <see cref="MailMerge.FieldMapping"/> it maps each merge field of the template to the data source
	/// field that fills it; for one record it holds the value of each mapped field.
	/// </summary>
	public class ImmutableKeyToValueList : IEnumerable<ImmutableKeyToValueMap<string, object>>
	{
		internal List<ImmutableKeyToValueMap<string, object>> mergeFields = new List<ImmutableKeyToValueMap<string, object>>();

		/// <summary>
		/// Set on the values of a record, which handlers read: their entries cannot be set through the
		/// indexer.
		/// </summary>
		internal bool readOnly;

		/// <summary>
		/// The data source whose fields the entries map to: a Dictionary, DataRow, DataTable or
		/// IDynamicMailMergeSource.
		/// </summary>
		internal object DataSource { get; set; }

		public int Count
		{
			get { return mergeFields.Count; }
		}

		public string this[string key]
		{
			get
			{
				ImmutableKeyToValueMap<string, object> entry = Find(key);
				if (entry == null)
					throw new KeyNotFoundException(key);
				return entry.Value == null ? null : entry.Value.ToString();
			}
			set
			{
				if (readOnly)
					throw new InvalidOperationException();
				Map(key, value);
			}
		}

		public void Add(string key, object value)
		{
			mergeFields.Add(new ImmutableKeyToValueMap<string, object>(key, value));
		}

		public void Remove(string key)
		{
			mergeFields.RemoveAll(entry => Same(entry.Key, key));
		}

		/// <summary>Whether the list has an entry for this field.</summary>
		public bool ContainsField(string key)
		{
			return Find(key) != null;
		}

		/// <summary>Whether the data source has a field of this name.</summary>
		public bool Contains(string name)
		{
			return SourceFieldName(name) != null;
		}

		/// <summary>Sets the entry's value, adding the entry when there is none.</summary>
		internal void Map(string key, object value)
		{
			ImmutableKeyToValueMap<string, object> entry = Find(key);
			if (entry == null)
				Add(key, value);
			else
				entry.Value = value;
		}

		/// <summary>
		/// The value of the data source's field of this name in the record at index, as text; empty
		/// when the source has no such field or record.
		/// </summary>
		internal string MapFormattedValue(string name, int index)
		{
			string field = SourceFieldName(name);
			object value = null;
			if (field != null)
			{
				if (DataSource is DataTable)
				{
					DataTable table = (DataTable)DataSource;
					if (index >= 0 && index < table.Rows.Count)
						value = table.Rows[index][field];
				}
				else if (DataSource is DataRow)
					value = ((DataRow)DataSource)[field];
				else if (DataSource is Dictionary<string, object>)
					value = ((Dictionary<string, object>)DataSource)[field];
			}
			return value == null ? "" : value.ToString();
		}

		/// <summary>Maps every entry to the data source's field of the same name, or to none ("").</summary>
		internal void ResetDataSourceFieldSet()
		{
			foreach (ImmutableKeyToValueMap<string, object> entry in mergeFields)
				entry.Value = SourceFieldName(entry.Key) ?? "";
		}

		public IEnumerator<ImmutableKeyToValueMap<string, object>> GetEnumerator()
		{
			return mergeFields.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private ImmutableKeyToValueMap<string, object> Find(string key)
		{
			return mergeFields.FirstOrDefault(entry => Same(entry.Key, key));
		}

		/// <summary>The data source's own spelling of the field name, or null when it has none.</summary>
		private string SourceFieldName(string name)
		{
			IEnumerable<string> names = Enumerable.Empty<string>();
			if (DataSource is DataTable)
				names = ((DataTable)DataSource).Columns.Cast<DataColumn>().Select(column => column.ColumnName);
			else if (DataSource is DataRow)
				names = ((DataRow)DataSource).Table.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
			else if (DataSource is Dictionary<string, object>)
				names = ((Dictionary<string, object>)DataSource).Keys;
			return names.FirstOrDefault(field => Same(field, name));
		}

		private static bool Same(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
