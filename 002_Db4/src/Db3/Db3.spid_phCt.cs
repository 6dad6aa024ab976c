/*
 * Maps the rows of dbo.spid_phCt to a plain class so that LINQ to SQL can read them. Each row has
 * a spid and a date plus nullable integer, text and flag columns. The fields are filled directly
 * through the Storage names, and the setters only store the value and raise no change event. No
 * column is marked as a primary key, so the class supports reading only; LINQ to SQL refuses
 * changes submitted through it.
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
	/// With no IsPrimaryKey column, LINQ to SQL cannot tell two rows apart by identity, so each
	/// query result is materialized as fresh objects and changes cannot be submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_phCt")]
	public class spid_phCt
	{
		
		/// <summary>
		/// Filled directly by LINQ to SQL on read, because the spid column names it as its Storage.
		/// </summary>
		private int _spid;
		
		private System.DateTime _date;
		
		private System.Nullable<int> _idCt;
		
		private System.Nullable<int> _idLocal;
		
		private string _fiDiskId;
		
		private System.Nullable<bool> _fiIsDir;
		
		private string _fiPath;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _uUrl;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gIcon;
		
		private System.Nullable<int> _gOwner;
		
		public spid_phCt()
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
				if ((this._spid != value))
				{
					this._spid = value;
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime holds whole minutes only, so a DateTime with seconds loses them when it is
		/// stored in this column.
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
		/// A NULL idCt column arrives as a null int?, not as 0, so zero and missing stay distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCt", DbType="Int")]
		public System.Nullable<int> idCt
		{
			get
			{
				return this._idCt;
			}
			set
			{
				// Lifted != on int?: 4 against null is unequal and is written, and null against
				// null is skipped.
				if ((this._idCt != value))
				{
					this._idCt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idLocal", DbType="Int")]
		public System.Nullable<int> idLocal
		{
			get
			{
				return this._idLocal;
			}
			set
			{
				if ((this._idLocal != value))
				{
					this._idLocal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiDiskId", DbType="NVarChar(MAX)")]
		public string fiDiskId
		{
			get
			{
				return this._fiDiskId;
			}
			set
			{
				if ((this._fiDiskId != value))
				{
					this._fiDiskId = value;
				}
			}
		}
		
		/// <summary>
		/// Bit column as bool?; null means the database stored no value, which differs from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiIsDir", DbType="Bit")]
		public System.Nullable<bool> fiIsDir
		{
			get
			{
				return this._fiIsDir;
			}
			set
			{
				if ((this._fiIsDir != value))
				{
					this._fiIsDir = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(MAX)")]
		public string fiPath
		{
			get
			{
				return this._fiPath;
			}
			set
			{
				// String != compares text ordinally, so only a change in content or a switch
				// between null and a string writes the field.
				if ((this._fiPath != value))
				{
					this._fiPath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(MAX)")]
		public string uDesc
		{
			get
			{
				return this._uDesc;
			}
			set
			{
				if ((this._uDesc != value))
				{
					this._uDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uOwner", DbType="Int")]
		public System.Nullable<int> uOwner
		{
			get
			{
				return this._uOwner;
			}
			set
			{
				if ((this._uOwner != value))
				{
					this._uOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(MAX)")]
		public string uUrl
		{
			get
			{
				return this._uUrl;
			}
			set
			{
				if ((this._uUrl != value))
				{
					this._uUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(MAX)")]
		public string gCmdLine
		{
			get
			{
				return this._gCmdLine;
			}
			set
			{
				if ((this._gCmdLine != value))
				{
					this._gCmdLine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(MAX)")]
		public string gDesc
		{
			get
			{
				return this._gDesc;
			}
			set
			{
				if ((this._gDesc != value))
				{
					this._gDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gIcon", DbType="Int")]
		public System.Nullable<int> gIcon
		{
			get
			{
				return this._gIcon;
			}
			set
			{
				if ((this._gIcon != value))
				{
					this._gIcon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gOwner", DbType="Int")]
		public System.Nullable<int> gOwner
		{
			get
			{
				return this._gOwner;
			}
			set
			{
				if ((this._gOwner != value))
				{
					this._gOwner = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
