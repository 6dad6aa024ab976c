/*
 * Maps the rows of the table dbo.spid_initDataOfTabble to a plain class so that LINQ to SQL can
 * read them. Each row holds a spid and a date, then text, integer, colour and flag columns. Every
 * column is bound through its Storage field, which LINQ to SQL fills directly when it reads a row.
 * The setters only store the new value and raise no change events, so nothing outside is told when
 * a property is changed in memory.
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
	/// No member is marked IsPrimaryKey, so LINQ to SQL can query this table through the class but
	/// refuses inserts, updates and deletes submitted through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_initDataOfTabble")]
	public class spid_initDataOfTabble
	{
		
		/// <summary>
		/// LINQ to SQL writes this field directly when it materializes a row, because the column
		/// names it as Storage, so the setter below does not run during a read.
		/// </summary>
		private int _spid;
		
		private System.DateTime _date;
		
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
		
		private System.Nullable<int> _idTabble;
		
		private System.Nullable<int> _idTag;
		
		private System.Nullable<int> _idExt;
		
		private System.Nullable<int> _idFsh;
		
		private System.Nullable<int> _idOwner;
		
		private System.Nullable<byte> _textColorR;
		
		private System.Nullable<byte> _textColorG;
		
		private System.Nullable<byte> _textColorB;
		
		private System.Nullable<bool> _hasChildren;
		
		private System.Nullable<bool> _isInDb;
		
		private System.Nullable<bool> _isShared;
		
		private string _ownerName;
		
		private System.Nullable<bool> _isUnwatchedDir;
		
		public spid_initDataOfTabble()
		{
		}
		
		/// <summary>
		/// The column is Int NOT NULL, so the property is a plain int; a row can never carry null
		/// here, and an unset instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spid", DbType="Int NOT NULL")]
		public int spid
		{
			get
			{
				return this._spid;
			}
			set
			{
				// The comparison only skips a write of an identical value; either way the field
				// ends up equal to value and no event is raised.
				if ((this._spid != value))
				{
					this._spid = value;
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps only whole minutes and covers a narrower range than DateTime, so
		/// seconds are lost on the database side and far-off DateTime values do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="SmallDateTime NOT NULL")]
		public System.DateTime date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length cap; a NULL column arrives as a null string, not an empty
		/// one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(MAX)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
				// String != compares contents ordinally, so a new string instance with the same
				// text is not stored again, while null and "" count as different values.
				if ((this._tagName != value))
				{
					this._tagName = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int columns map SQL NULL to a null value, so callers must check HasValue before
		/// they use Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagIdOwner", DbType="Int")]
		public System.Nullable<int> tagIdOwner
		{
			get
			{
				return this._tagIdOwner;
			}
			set
			{
				// The lifted != treats null as its own value: null against 5 is unequal and
				// stored, and null against null is equal and skipped.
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
				if ((this._idOwner != value))
				{
					this._idOwner = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so each colour channel lies in 0 to 255 or is null; a row with
		/// R=255, G=0, B=0 gives red, and any single null channel leaves the colour incomplete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_textColorR", DbType="TinyInt")]
		public System.Nullable<byte> textColorR
		{
			get
			{
				return this._textColorR;
			}
			set
			{
				if ((this._textColorR != value))
				{
					this._textColorR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_textColorG", DbType="TinyInt")]
		public System.Nullable<byte> textColorG
		{
			get
			{
				return this._textColorG;
			}
			set
			{
				if ((this._textColorG != value))
				{
					this._textColorG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_textColorB", DbType="TinyInt")]
		public System.Nullable<byte> textColorB
		{
			get
			{
				return this._textColorB;
			}
			set
			{
				if ((this._textColorB != value))
				{
					this._textColorB = value;
				}
			}
		}
		
		/// <summary>
		/// Bit maps to a nullable bool, which has three states: true, false, and null when the
		/// column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hasChildren", DbType="Bit")]
		public System.Nullable<bool> hasChildren
		{
			get
			{
				return this._hasChildren;
			}
			set
			{
				// Lifted comparison on bool?: true against null is unequal and is stored; null
				// against null is skipped.
				if ((this._hasChildren != value))
				{
					this._hasChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isInDb", DbType="Bit")]
		public System.Nullable<bool> isInDb
		{
			get
			{
				return this._isInDb;
			}
			set
			{
				if ((this._isInDb != value))
				{
					this._isInDb = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isShared", DbType="Bit")]
		public System.Nullable<bool> isShared
		{
			get
			{
				return this._isShared;
			}
			set
			{
				if ((this._isShared != value))
				{
					this._isShared = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ownerName", DbType="NVarChar(MAX)")]
		public string ownerName
		{
			get
			{
				return this._ownerName;
			}
			set
			{
				if ((this._ownerName != value))
				{
					this._ownerName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isUnwatchedDir", DbType="Bit")]
		public System.Nullable<bool> isUnwatchedDir
		{
			get
			{
				return this._isUnwatchedDir;
			}
			set
			{
				if ((this._isUnwatchedDir != value))
				{
					this._isUnwatchedDir = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
