#pragma warning disable 1591

namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_initDataOfTabble2")]
	public partial class spid_initDataOfTabble2
	{
		
		private int _spid;
		
		private System.DateTime _date;
		
		private string _tagName;
		
		private System.Nullable<int> _tagIdOwner;
		
		private System.Nullable<int> _fshIdOwner;
		
		private string _fshPath;
		
		private string _fshName;
		
		private string _fshMachineName;
		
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

		public spid_initDataOfTabble2()
		{
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(MAX)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshMachineName", DbType="NVarChar(MAX)")]
		public string fshMachineName
		{
			get
			{
				return this._fshMachineName;
			}
			set
			{
				if ((this._fshMachineName != value))
				{
					this._fshMachineName = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hasChildren", DbType="Bit")]
		public System.Nullable<bool> hasChildren
		{
			get
			{
				return this._hasChildren;
			}
			set
			{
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

		partial void OnCreated();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_phCt2")]
	public partial class spid_phCt2
	{
		
		private int _spid;
		
		private System.DateTime _date;
		
		private System.Nullable<int> _idCt;
		
		private System.Nullable<int> _idLocal;
		
		private string _fiMachineName;
		
		private System.Nullable<bool> _fiIsDir;
		
		private System.Nullable<int> _fiOrg;
		
		private string _fiPath;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _uUrl;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gIcon;
		
		private System.Nullable<int> _gOwner;
		
		public spid_phCt2()
		{
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCt", DbType="Int")]
		public System.Nullable<int> idCt
		{
			get
			{
				return this._idCt;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(MAX)")]
		public string fiMachineName
		{
			get
			{
				return this._fiMachineName;
			}
			set
			{
				if ((this._fiMachineName != value))
				{
					this._fiMachineName = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiOrg", DbType="Int")]
		public System.Nullable<int> fiOrg
		{
			get
			{
				return this._fiOrg;
			}
			set
			{
				if ((this._fiOrg != value))
				{
					this._fiOrg = value;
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

		partial void OnCreated();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_phTabble2")]
	public partial class spid_phTabble2
	{
		
		private int _spid;
		
		private System.DateTime _date;
		
		private string _tagName;
		
		private System.Nullable<int> _tagIdOwner;
		
		private System.Nullable<int> _fshIdOwner;
		
		private string _fshPath;
		
		private string _fshName;
		
		private string _fshMachineName;
		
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
		
		public spid_phTabble2()
		{
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(MAX)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshMachineName", DbType="NVarChar(MAX)")]
		public string fshMachineName
		{
			get
			{
				return this._fshMachineName;
			}
			set
			{
				if ((this._fshMachineName != value))
				{
					this._fshMachineName = value;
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
		
		partial void OnCreated();
	}
}
#pragma warning restore 1591
