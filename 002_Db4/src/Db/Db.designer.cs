namespace Db
{
	public class getFixedUserDataResult
	{
		
		private System.Nullable<int> _dbVersion;
		
		private int _uid;
		
		private int _wsTagId;
		
		private int _wsTabbleId;
		
		private string _wsTagName;
		
		private int _favTagId;
		
		private int _favTabbleId;
		
		private string _favTagName;
		
		private int _compTagId;
		
		private int _compTabbleId;
		
		private string _compTagName;
		
		private byte _colGenR;
		
		private byte _colGenG;
		
		private byte _colGenB;
		
		private int _colGenId;
		
		private byte _colCompR;
		
		private byte _colCompG;
		
		private byte _colCompB;
		
		private int _colGenId1;
		
		private int _colCompId;
		
		private string _activation_key;
		
		private string _windows_username;
		
		private System.Nullable<bool> _special_overlay_is_enabled;
		
		private int _organization;
		
		private bool _is_super_user;
		
		private System.Nullable<bool> _thumbnailCacheActive;
		
		private string _thumbnailCacheFolder;
		
		private string _nameTagConfid0;
		
		private string _nameTagConfid1;
		
		private string _nameTagConfid2;
		
		private string _nameTagConfid3;
		
		private System.Nullable<int> _idOwnerTagConfid0;
		
		private System.Nullable<int> _idOwnerTagConfid1;
		
		private System.Nullable<int> _idOwnerTagConfid2;
		
		private System.Nullable<int> _idOwnerTagConfid3;
		
		private string _sharedFileDataFolder;
		
		public getFixedUserDataResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbVersion", DbType="Int")]
		public System.Nullable<int> dbVersion
		{
			get
			{
				return this._dbVersion;
			}
			set
			{
				if ((this._dbVersion != value))
				{
					this._dbVersion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uid", DbType="Int NOT NULL")]
		public int uid
		{
			get
			{
				return this._uid;
			}
			set
			{
				if ((this._uid != value))
				{
					this._uid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wsTagId", DbType="Int NOT NULL")]
		public int wsTagId
		{
			get
			{
				return this._wsTagId;
			}
			set
			{
				if ((this._wsTagId != value))
				{
					this._wsTagId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wsTabbleId", DbType="Int NOT NULL")]
		public int wsTabbleId
		{
			get
			{
				return this._wsTabbleId;
			}
			set
			{
				if ((this._wsTabbleId != value))
				{
					this._wsTabbleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wsTagName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string wsTagName
		{
			get
			{
				return this._wsTagName;
			}
			set
			{
				if ((this._wsTagName != value))
				{
					this._wsTagName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_favTagId", DbType="Int NOT NULL")]
		public int favTagId
		{
			get
			{
				return this._favTagId;
			}
			set
			{
				if ((this._favTagId != value))
				{
					this._favTagId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_favTabbleId", DbType="Int NOT NULL")]
		public int favTabbleId
		{
			get
			{
				return this._favTabbleId;
			}
			set
			{
				if ((this._favTabbleId != value))
				{
					this._favTabbleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_favTagName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string favTagName
		{
			get
			{
				return this._favTagName;
			}
			set
			{
				if ((this._favTagName != value))
				{
					this._favTagName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compTagId", DbType="Int NOT NULL")]
		public int compTagId
		{
			get
			{
				return this._compTagId;
			}
			set
			{
				if ((this._compTagId != value))
				{
					this._compTagId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compTabbleId", DbType="Int NOT NULL")]
		public int compTabbleId
		{
			get
			{
				return this._compTabbleId;
			}
			set
			{
				if ((this._compTabbleId != value))
				{
					this._compTabbleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compTagName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string compTagName
		{
			get
			{
				return this._compTagName;
			}
			set
			{
				if ((this._compTagName != value))
				{
					this._compTagName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colGenR", DbType="TinyInt NOT NULL")]
		public byte colGenR
		{
			get
			{
				return this._colGenR;
			}
			set
			{
				if ((this._colGenR != value))
				{
					this._colGenR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colGenG", DbType="TinyInt NOT NULL")]
		public byte colGenG
		{
			get
			{
				return this._colGenG;
			}
			set
			{
				if ((this._colGenG != value))
				{
					this._colGenG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colGenB", DbType="TinyInt NOT NULL")]
		public byte colGenB
		{
			get
			{
				return this._colGenB;
			}
			set
			{
				if ((this._colGenB != value))
				{
					this._colGenB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colGenId", DbType="Int NOT NULL")]
		public int colGenId
		{
			get
			{
				return this._colGenId;
			}
			set
			{
				if ((this._colGenId != value))
				{
					this._colGenId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colCompR", DbType="TinyInt NOT NULL")]
		public byte colCompR
		{
			get
			{
				return this._colCompR;
			}
			set
			{
				if ((this._colCompR != value))
				{
					this._colCompR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colCompG", DbType="TinyInt NOT NULL")]
		public byte colCompG
		{
			get
			{
				return this._colCompG;
			}
			set
			{
				if ((this._colCompG != value))
				{
					this._colCompG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colCompB", DbType="TinyInt NOT NULL")]
		public byte colCompB
		{
			get
			{
				return this._colCompB;
			}
			set
			{
				if ((this._colCompB != value))
				{
					this._colCompB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colGenId1", DbType="Int NOT NULL")]
		public int colGenId1
		{
			get
			{
				return this._colGenId1;
			}
			set
			{
				if ((this._colGenId1 != value))
				{
					this._colGenId1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_colCompId", DbType="Int NOT NULL")]
		public int colCompId
		{
			get
			{
				return this._colCompId;
			}
			set
			{
				if ((this._colCompId != value))
				{
					this._colCompId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_activation_key", DbType="NVarChar(250)")]
		public string activation_key
		{
			get
			{
				return this._activation_key;
			}
			set
			{
				if ((this._activation_key != value))
				{
					this._activation_key = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_windows_username", DbType="NVarChar(250)")]
		public string windows_username
		{
			get
			{
				return this._windows_username;
			}
			set
			{
				if ((this._windows_username != value))
				{
					this._windows_username = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_special_overlay_is_enabled", DbType="Bit")]
		public System.Nullable<bool> special_overlay_is_enabled
		{
			get
			{
				return this._special_overlay_is_enabled;
			}
			set
			{
				if ((this._special_overlay_is_enabled != value))
				{
					this._special_overlay_is_enabled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_organization", DbType="Int NOT NULL")]
		public int organization
		{
			get
			{
				return this._organization;
			}
			set
			{
				if ((this._organization != value))
				{
					this._organization = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_super_user", DbType="Bit NOT NULL")]
		public bool is_super_user
		{
			get
			{
				return this._is_super_user;
			}
			set
			{
				if ((this._is_super_user != value))
				{
					this._is_super_user = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thumbnailCacheActive", DbType="Bit")]
		public System.Nullable<bool> thumbnailCacheActive
		{
			get
			{
				return this._thumbnailCacheActive;
			}
			set
			{
				if ((this._thumbnailCacheActive != value))
				{
					this._thumbnailCacheActive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thumbnailCacheFolder", DbType="NVarChar(255)")]
		public string thumbnailCacheFolder
		{
			get
			{
				return this._thumbnailCacheFolder;
			}
			set
			{
				if ((this._thumbnailCacheFolder != value))
				{
					this._thumbnailCacheFolder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameTagConfid0", DbType="NVarChar(MAX)")]
		public string nameTagConfid0
		{
			get
			{
				return this._nameTagConfid0;
			}
			set
			{
				if ((this._nameTagConfid0 != value))
				{
					this._nameTagConfid0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameTagConfid1", DbType="NVarChar(MAX)")]
		public string nameTagConfid1
		{
			get
			{
				return this._nameTagConfid1;
			}
			set
			{
				if ((this._nameTagConfid1 != value))
				{
					this._nameTagConfid1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameTagConfid2", DbType="NVarChar(MAX)")]
		public string nameTagConfid2
		{
			get
			{
				return this._nameTagConfid2;
			}
			set
			{
				if ((this._nameTagConfid2 != value))
				{
					this._nameTagConfid2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameTagConfid3", DbType="NVarChar(MAX)")]
		public string nameTagConfid3
		{
			get
			{
				return this._nameTagConfid3;
			}
			set
			{
				if ((this._nameTagConfid3 != value))
				{
					this._nameTagConfid3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwnerTagConfid0", DbType="Int")]
		public System.Nullable<int> idOwnerTagConfid0
		{
			get
			{
				return this._idOwnerTagConfid0;
			}
			set
			{
				if ((this._idOwnerTagConfid0 != value))
				{
					this._idOwnerTagConfid0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwnerTagConfid1", DbType="Int")]
		public System.Nullable<int> idOwnerTagConfid1
		{
			get
			{
				return this._idOwnerTagConfid1;
			}
			set
			{
				if ((this._idOwnerTagConfid1 != value))
				{
					this._idOwnerTagConfid1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwnerTagConfid2", DbType="Int")]
		public System.Nullable<int> idOwnerTagConfid2
		{
			get
			{
				return this._idOwnerTagConfid2;
			}
			set
			{
				if ((this._idOwnerTagConfid2 != value))
				{
					this._idOwnerTagConfid2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwnerTagConfid3", DbType="Int")]
		public System.Nullable<int> idOwnerTagConfid3
		{
			get
			{
				return this._idOwnerTagConfid3;
			}
			set
			{
				if ((this._idOwnerTagConfid3 != value))
				{
					this._idOwnerTagConfid3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharedFileDataFolder", DbType="NVarChar(250)")]
		public string sharedFileDataFolder
		{
			get
			{
				return this._sharedFileDataFolder;
			}
			set
			{
				if ((this._sharedFileDataFolder != value))
				{
					this._sharedFileDataFolder = value;
				}
			}
		}
	}
	
	public class getFilesToMoveResult
	{
		
		private bool _isDir;
		
		private string _path;
		
		private string _machineName;
		
		public getFilesToMoveResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDir", DbType="Bit NOT NULL")]
		public bool isDir
		{
			get
			{
				return this._isDir;
			}
			set
			{
				if ((this._isDir != value))
				{
					this._isDir = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_path", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string path
		{
			get
			{
				return this._path;
			}
			set
			{
				if ((this._path != value))
				{
					this._path = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_machineName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string machineName
		{
			get
			{
				return this._machineName;
			}
			set
			{
				if ((this._machineName != value))
				{
					this._machineName = value;
				}
			}
		}
	}
	
	public class addCommentToTaggableResult
	{
		
		private bool _is_super_user;
		
		public addCommentToTaggableResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_super_user", DbType="Bit NOT NULL")]
		public bool is_super_user
		{
			get
			{
				return this._is_super_user;
			}
			set
			{
				if ((this._is_super_user != value))
				{
					this._is_super_user = value;
				}
			}
		}
	}
	
	public class getCommentsOfTaggableResult
	{
		
		private string _userName;
		
		private string _commentText;
		
		private System.DateTime _dateCreated;
		
		private System.DateTime _dateModified;
		
		private int _idTaggable;
		
		private int _idComment;
		
		private int _idUserAuthor;
		
		private int _canEditOrDelete;
		
		public getCommentsOfTaggableResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string userName
		{
			get
			{
				return this._userName;
			}
			set
			{
				if ((this._userName != value))
				{
					this._userName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commentText", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string commentText
		{
			get
			{
				return this._commentText;
			}
			set
			{
				if ((this._commentText != value))
				{
					this._commentText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime dateCreated
		{
			get
			{
				return this._dateCreated;
			}
			set
			{
				if ((this._dateCreated != value))
				{
					this._dateCreated = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateModified", DbType="DateTime NOT NULL")]
		public System.DateTime dateModified
		{
			get
			{
				return this._dateModified;
			}
			set
			{
				if ((this._dateModified != value))
				{
					this._dateModified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTaggable", DbType="Int NOT NULL")]
		public int idTaggable
		{
			get
			{
				return this._idTaggable;
			}
			set
			{
				if ((this._idTaggable != value))
				{
					this._idTaggable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idComment", DbType="Int NOT NULL")]
		public int idComment
		{
			get
			{
				return this._idComment;
			}
			set
			{
				if ((this._idComment != value))
				{
					this._idComment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserAuthor", DbType="Int NOT NULL")]
		public int idUserAuthor
		{
			get
			{
				return this._idUserAuthor;
			}
			set
			{
				if ((this._idUserAuthor != value))
				{
					this._idUserAuthor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canEditOrDelete", DbType="Int NOT NULL")]
		public int canEditOrDelete
		{
			get
			{
				return this._canEditOrDelete;
			}
			set
			{
				if ((this._canEditOrDelete != value))
				{
					this._canEditOrDelete = value;
				}
			}
		}
	}
	
	public class replaceMachineNameOfAllFilesInOrgResult
	{
		
		private string _fiPath;
		
		private System.Nullable<int> _idFile;
		
		public replaceMachineNameOfAllFilesInOrgResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFile", DbType="Int")]
		public System.Nullable<int> idFile
		{
			get
			{
				return this._idFile;
			}
			set
			{
				if ((this._idFile != value))
				{
					this._idFile = value;
				}
			}
		}
	}
	
	public class getNetworkDrivesOrgLevelResult
	{
		
		private int _id;
		
		private string _letter;
		
		private int _idOrg;
		
		public getNetworkDrivesOrgLevelResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_letter", DbType="NChar(3) NOT NULL", CanBeNull=false)]
		public string letter
		{
			get
			{
				return this._letter;
			}
			set
			{
				if ((this._letter != value))
				{
					this._letter = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrg", DbType="Int NOT NULL")]
		public int idOrg
		{
			get
			{
				return this._idOrg;
			}
			set
			{
				if ((this._idOrg != value))
				{
					this._idOrg = value;
				}
			}
		}
	}
	
	public class summarizeActivationKeysOfUsersResult
	{
		
		private string _name;
		
		private string _activation_key;
		
		public summarizeActivationKeysOfUsersResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_activation_key", DbType="NVarChar(250)")]
		public string activation_key
		{
			get
			{
				return this._activation_key;
			}
			set
			{
				if ((this._activation_key != value))
				{
					this._activation_key = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
