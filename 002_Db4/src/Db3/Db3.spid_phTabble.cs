/*
 * Maps rows of dbo.spid_phTabble to a plain read-side class for LINQ to SQL. Its columns are the
 * spid and date plus the same tag, path, extension, owner and id columns that the
 * spid_initDataOfTabble class carries, without the colour, flag and owner-name columns. LINQ to
 * SQL fills each column through its Storage field, and the setters raise no change events. Without
 * a primary key member the class can be queried but not used to insert, update or delete.
 */
#pragma warning disable 1591

namespace Db3
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The Name value binds the class to dbo.spid_phTabble; if this name differs from the table in
	/// the database, queries through the class fail.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_phTabble")]
	public class spid_phTabble
	{
		
		/// <summary>
		/// Storage field for spid; LINQ to SQL sets it directly while it reads rows, so setter
		/// logic never runs then.
		/// </summary>
		private int _spid;
		
		/// <summary>
		/// Non-nullable DateTime matching a SmallDateTime NOT NULL column; a new instance holds
		/// DateTime.MinValue until it is set.
		/// </summary>
		private System.DateTime _date;
		
		/// <summary>
		/// Null when the tagName column is NULL; NVarChar(MAX) places no length limit on the text.
		/// </summary>
		private string _tagName;
		
		private System.Nullable<int> _tagIdOwner;
		
		private System.Nullable<int> _fshIdOwner;
		
		private string _fshPath;
		
		private string _fshName;
		
		private string _fshDiskId;
		
		private System.Nullable<int> _extIdOwner;
		
		private string _extExt;
		
		private System.Nullable<int> _isAFolderIdOwner;
		
		private System.Nullable<int> _isTaggedIdOwner;
		
		private System.Nullable<int> _isUrlIdOwner;
		
		/// <summary>
		/// Every integer column after the spid is nullable, so any of them can be missing in a row
		/// independently of the others.
		/// </summary>
		private System.Nullable<int> _idTabble;
		
		private System.Nullable<int> _idTag;
		
		private System.Nullable<int> _idExt;
		
		private System.Nullable<int> _idFsh;
		
		private System.Nullable<int> _idOwner;
		
		public spid_phTabble()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spid", DbType="Int NOT NULL")]
		public int spid
		{
			get
			{
				return this._spid;
			}
			set
			{
				// The guard only avoids storing an equal value again; it raises no notification
				// and has no other side effect.
				if ((this._spid != value))
				{
					this._spid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="SmallDateTime NOT NULL")]
		public System.DateTime date
		{
			get
			{
				return this._date;
			}
			set
			{
				// DateTime != compares ticks only, so values that differ only in Kind count as
				// equal and the new value is not stored.
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(MAX)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
				// Ordinal string comparison: "a" against "A" differs and is stored, and null
				// against "" differs too.
				if ((this._tagName != value))
				{
					this._tagName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagIdOwner", DbType="Int")]
		public System.Nullable<int> tagIdOwner
		{
			get
			{
				return this._tagIdOwner;
			}
			set
			{
				if ((this._tagIdOwner != value))
				{
					this._tagIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshIdOwner", DbType="Int")]
		public System.Nullable<int> fshIdOwner
		{
			get
			{
				return this._fshIdOwner;
			}
			set
			{
				if ((this._fshIdOwner != value))
				{
					this._fshIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshPath", DbType="NVarChar(MAX)")]
		public string fshPath
		{
			get
			{
				return this._fshPath;
			}
			set
			{
				if ((this._fshPath != value))
				{
					this._fshPath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshName", DbType="NVarChar(MAX)")]
		public string fshName
		{
			get
			{
				return this._fshName;
			}
			set
			{
				if ((this._fshName != value))
				{
					this._fshName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshDiskId", DbType="NVarChar(MAX)")]
		public string fshDiskId
		{
			get
			{
				return this._fshDiskId;
			}
			set
			{
				if ((this._fshDiskId != value))
				{
					this._fshDiskId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extIdOwner", DbType="Int")]
		public System.Nullable<int> extIdOwner
		{
			get
			{
				return this._extIdOwner;
			}
			set
			{
				if ((this._extIdOwner != value))
				{
					this._extIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extExt", DbType="NVarChar(MAX)")]
		public string extExt
		{
			get
			{
				return this._extExt;
			}
			set
			{
				if ((this._extExt != value))
				{
					this._extExt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isAFolderIdOwner", DbType="Int")]
		public System.Nullable<int> isAFolderIdOwner
		{
			get
			{
				return this._isAFolderIdOwner;
			}
			set
			{
				if ((this._isAFolderIdOwner != value))
				{
					this._isAFolderIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isTaggedIdOwner", DbType="Int")]
		public System.Nullable<int> isTaggedIdOwner
		{
			get
			{
				return this._isTaggedIdOwner;
			}
			set
			{
				if ((this._isTaggedIdOwner != value))
				{
					this._isTaggedIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isUrlIdOwner", DbType="Int")]
		public System.Nullable<int> isUrlIdOwner
		{
			get
			{
				return this._isUrlIdOwner;
			}
			set
			{
				if ((this._isUrlIdOwner != value))
				{
					this._isUrlIdOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTabble", DbType="Int")]
		public System.Nullable<int> idTabble
		{
			get
			{
				return this._idTabble;
			}
			set
			{
				// Lifted comparison on int?: assigning null over 12 is a change and is stored;
				// null over null is skipped.
				if ((this._idTabble != value))
				{
					this._idTabble = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTag", DbType="Int")]
		public System.Nullable<int> idTag
		{
			get
			{
				return this._idTag;
			}
			set
			{
				if ((this._idTag != value))
				{
					this._idTag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idExt", DbType="Int")]
		public System.Nullable<int> idExt
		{
			get
			{
				return this._idExt;
			}
			set
			{
				if ((this._idExt != value))
				{
					this._idExt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFsh", DbType="Int")]
		public System.Nullable<int> idFsh
		{
			get
			{
				return this._idFsh;
			}
			set
			{
				if ((this._idFsh != value))
				{
					this._idFsh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwner", DbType="Int")]
		public System.Nullable<int> idOwner
		{
			get
			{
				return this._idOwner;
			}
			set
			{
				// Same pattern as the other nullable columns: only a real change of value or of
				// nullness writes the field.
				if ((this._idOwner != value))
				{
					this._idOwner = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
