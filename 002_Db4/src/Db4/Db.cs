#pragma warning disable 1591

namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// This row maps to dbo.aux_tabbleIdToGetTabble and holds a database-generated key plus one
	/// required int. aux_sytaDoristemati, aux_visited_ctsIndirectly and aux_visitedExpandTag have
	/// the same two-column shape.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_tabbleIdToGetTabble")]
	public class aux_tabbleIdToGetTabble : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is made per class and shared by every instance, so raising
		/// PropertyChanging allocates nothing. Its property name is empty, so a PropertyChanging
		/// listener learns only that some property of the row is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until the row is inserted and the database-generated identity is
		/// written back here.
		/// </summary>
		private int _primaryKey;
		
		/// <summary>
		/// Plain int, so a row that never sets myId is inserted with 0, which the NOT NULL column
		/// accepts.
		/// </summary>
		private int _myId;

		/// <summary>
		/// The parameterless constructor is what LINQ to SQL calls when it builds an object from a
		/// fetched row. It then fills the Storage fields directly, so loading a row raises neither
		/// event.
		/// </summary>
		public aux_tabbleIdToGetTabble()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this value out of the INSERT, and AutoSync.OnInsert reads the new
		/// identity back into _primaryKey after the insert, so the key is only meaningful once the
		/// row has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryKey", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int primaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				// The guard makes assigning an equal value a no-op: setting 5 over 5 raises
				// nothing and does not mark the row as changed.
				if ((this._primaryKey != value))
				{
					// Changing must come before the field write so a tracker sees the object while
					// it still holds the old value; swapping these steps would let it miss the
					// original.
					this.SendPropertyChanging();
					this._primaryKey = value;
					this.SendPropertyChanged("primaryKey");
				}
			}
		}

		/// <summary>
		/// Unlike primaryKey, this column is written by the client on insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_myId", DbType="Int NOT NULL")]
		public int myId
		{
			get
			{
				return this._myId;
			}
			set
			{
				// Example: with _myId at 5, assigning 7 raises PropertyChanging (empty name),
				// stores 7, then raises PropertyChanged("myId"); assigning 5 again does nothing.
				if ((this._myId != value))
				{
					this.SendPropertyChanging();
					this._myId = value;
					this.SendPropertyChanged("myId");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL change tracking can subscribe here because the class implements
		/// INotifyPropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the new value is stored, carrying the property's name, for data binding or
		/// other listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached; the setter's field write still happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared static args, never the property's own name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new args object per call because, unlike the changing event, this one names the
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously inside the setter, so an exception thrown by one
				// leaves the field already updated.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_sytaDoristemati")]
	public class aux_sytaDoristemati : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static fields are per class, so this type keeps its own shared args object, separate
		/// from the one in aux_tabbleIdToGetTabble.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;

		public aux_sytaDoristemati()
		{
		}

		/// <summary>
		/// Same identity mapping as aux_tabbleIdToGetTabble.primaryKey: 0 until inserted, then
		/// synced back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryKey", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int primaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				// Equal values are skipped, so no change is recorded for them.
				if ((this._primaryKey != value))
				{
					this.SendPropertyChanging();
					this._primaryKey = value;
					this.SendPropertyChanged("primaryKey");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_myId", DbType="Int NOT NULL")]
		public int myId
		{
			get
			{
				return this._myId;
			}
			set
			{
				// Events fire only when the int actually differs.
				if ((this._myId != value))
				{
					this.SendPropertyChanging();
					this._myId = value;
					this.SendPropertyChanged("myId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args carries an empty name, as in the other classes.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Names the changed property for listeners.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Sixteen optional columns follow the identity id: nullable ints and strings whose only length
	/// limits are the NVarChar sizes in the mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_tabbleToFindId")]
	public class aux_tabbleToFindId : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all aux_tabbleToFindId instances; the same empty-name rule applies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity primary key; 0 until an insert syncs the generated value in.
		/// </summary>
		private int _id;
		
		private string _extExt;
		
		/// <summary>
		/// Nullable int, so null stands for a missing value and is distinct from 0.
		/// </summary>
		private System.Nullable<int> _extIdOwner;
		
		private string _fshMachineName;
		
		private System.Nullable<int> _fshIdOwner;
		
		private string _fshName;
		
		private string _fshPath;
		
		private System.Nullable<int> _idExt;
		
		private System.Nullable<int> _idFsh;
		
		private System.Nullable<int> _idOwner;
		
		private System.Nullable<int> _idTabble;
		
		private System.Nullable<int> _idTag;
		
		private System.Nullable<int> _isAFolderIdOwner;
		
		private System.Nullable<int> _isTaggedIdOwner;
		
		private System.Nullable<int> _isUrlIdOwner;
		
		private System.Nullable<int> _tagIdOwner;
		
		private string _tagName;

		public aux_tabbleToFindId()
		{
		}

		/// <summary>
		/// IsPrimaryKey makes id the row's identity for LINQ to SQL updates and deletes; the
		/// database assigns it and AutoSync copies it back on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// The NVarChar(50) size sits only in the mapping; this setter accepts a string of any
		/// length, and an over-long value is not caught here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extExt", DbType="NVarChar(50)")]
		public string extExt
		{
			get
			{
				return this._extExt;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal but separate string
				// raises no events; null versus empty string counts as a change.
				if ((this._extExt != value))
				{
					this.SendPropertyChanging();
					this._extExt = value;
					this.SendPropertyChanged("extExt");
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
				// The lifted != treats null and 0 as different: going from null to 0 raises both
				// events, while null to null raises none.
				if ((this._extIdOwner != value))
				{
					this.SendPropertyChanging();
					this._extIdOwner = value;
					this.SendPropertyChanged("extIdOwner");
				}
			}
		}

		/// <summary>
		/// Setter does not check the 250-character column size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshMachineName", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._fshMachineName = value;
					this.SendPropertyChanged("fshMachineName");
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
					this.SendPropertyChanging();
					this._fshIdOwner = value;
					this.SendPropertyChanged("fshIdOwner");
				}
			}
		}

		/// <summary>
		/// 200-character limit lives only in the DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshName", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._fshName = value;
					this.SendPropertyChanged("fshName");
				}
			}
		}

		/// <summary>
		/// 255-character limit, again unchecked in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshPath", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._fshPath = value;
					this.SendPropertyChanged("fshPath");
				}
			}
		}

		/// <summary>
		/// Same lifted comparison as extIdOwner applies to this and the other nullable int columns
		/// below.
		/// </summary>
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
					this.SendPropertyChanging();
					this._idExt = value;
					this.SendPropertyChanged("idExt");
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
				// Null to null is equal here, so clearing an already-null value raises no events.
				if ((this._idFsh != value))
				{
					this.SendPropertyChanging();
					this._idFsh = value;
					this.SendPropertyChanged("idFsh");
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
					this.SendPropertyChanging();
					this._idOwner = value;
					this.SendPropertyChanged("idOwner");
				}
			}
		}

		/// <summary>
		/// Nullable reference column with no relation attribute, so it is read and written as a
		/// plain int.
		/// </summary>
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
					this.SendPropertyChanging();
					this._idTabble = value;
					this.SendPropertyChanged("idTabble");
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
					this.SendPropertyChanging();
					this._idTag = value;
					this.SendPropertyChanged("idTag");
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
					this.SendPropertyChanging();
					this._isAFolderIdOwner = value;
					this.SendPropertyChanged("isAFolderIdOwner");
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
					this.SendPropertyChanging();
					this._isTaggedIdOwner = value;
					this.SendPropertyChanged("isTaggedIdOwner");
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
					this.SendPropertyChanging();
					this._isUrlIdOwner = value;
					this.SendPropertyChanged("isUrlIdOwner");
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
					this.SendPropertyChanging();
					this._tagIdOwner = value;
					this.SendPropertyChanged("tagIdOwner");
				}
			}
		}

		/// <summary>
		/// The last string column, bounded at 150 characters in the mapping only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(150)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
				// Content comparison as with extExt.
				if ((this._tagName != value))
				{
					this.SendPropertyChanging();
					this._tagName = value;
					this.SendPropertyChanged("tagName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Shared helper called by every setter of this class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates a new args per change carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Same column set and types as aux_tabbleToFindId but mapped to a different table; the two
	/// classes are unrelated types, so one cannot stand in for the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_tabbleToGetId")]
	public class aux_tabbleToGetId : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This class's own shared empty-name args object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _extExt;
		
		private System.Nullable<int> _extIdOwner;
		
		private string _fshMachineName;
		
		private System.Nullable<int> _fshIdOwner;
		
		private string _fshName;
		
		private string _fshPath;
		
		private System.Nullable<int> _idExt;
		
		private System.Nullable<int> _idFsh;
		
		private System.Nullable<int> _idOwner;
		
		private System.Nullable<int> _idTabble;
		
		private System.Nullable<int> _idTag;
		
		private System.Nullable<int> _isAFolderIdOwner;
		
		private System.Nullable<int> _isTaggedIdOwner;
		
		private System.Nullable<int> _isUrlIdOwner;
		
		private System.Nullable<int> _tagIdOwner;
		
		private string _tagName;

		public aux_tabbleToGetId()
		{
		}

		/// <summary>
		/// Identity key as in aux_tabbleToFindId: excluded from INSERT and read back afterward.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// 50-character extension column, length unchecked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extExt", DbType="NVarChar(50)")]
		public string extExt
		{
			get
			{
				return this._extExt;
			}
			set
			{
				// String contents are compared, not references.
				if ((this._extExt != value))
				{
					this.SendPropertyChanging();
					this._extExt = value;
					this.SendPropertyChanged("extExt");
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
				// Null and 0 compare unequal, so switching between them raises events.
				if ((this._extIdOwner != value))
				{
					this.SendPropertyChanging();
					this._extIdOwner = value;
					this.SendPropertyChanged("extIdOwner");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshMachineName", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._fshMachineName = value;
					this.SendPropertyChanged("fshMachineName");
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
					this.SendPropertyChanging();
					this._fshIdOwner = value;
					this.SendPropertyChanged("fshIdOwner");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshName", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._fshName = value;
					this.SendPropertyChanged("fshName");
				}
			}
		}

		/// <summary>
		/// 255-character path column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshPath", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._fshPath = value;
					this.SendPropertyChanged("fshPath");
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
					this.SendPropertyChanging();
					this._idExt = value;
					this.SendPropertyChanged("idExt");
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
					this.SendPropertyChanging();
					this._idFsh = value;
					this.SendPropertyChanged("idFsh");
				}
			}
		}

		/// <summary>
		/// Nullable owner column with the same lifted comparison.
		/// </summary>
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
					this.SendPropertyChanging();
					this._idOwner = value;
					this.SendPropertyChanged("idOwner");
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
					this.SendPropertyChanging();
					this._idTabble = value;
					this.SendPropertyChanged("idTabble");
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
					this.SendPropertyChanging();
					this._idTag = value;
					this.SendPropertyChanged("idTag");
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
					this.SendPropertyChanging();
					this._isAFolderIdOwner = value;
					this.SendPropertyChanged("isAFolderIdOwner");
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
					this.SendPropertyChanging();
					this._isTaggedIdOwner = value;
					this.SendPropertyChanged("isTaggedIdOwner");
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
					this.SendPropertyChanging();
					this._isUrlIdOwner = value;
					this.SendPropertyChanged("isUrlIdOwner");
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
					this.SendPropertyChanging();
					this._tagIdOwner = value;
					this.SendPropertyChanged("tagIdOwner");
				}
			}
		}

		/// <summary>
		/// 150-character tag name, unchecked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(150)")]
		public string tagName
		{
			get
			{
				return this._tagName;
			}
			set
			{
				// No events when the new name equals the current one.
				if ((this._tagName != value))
				{
					this.SendPropertyChanging();
					this._tagName = value;
					this.SendPropertyChanged("tagName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Quietly skips raising when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Carries the property name for PropertyChanged listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_visited_ctsIndirectly")]
	public class aux_visited_ctsIndirectly : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Separate static args object for this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;

		public aux_visited_ctsIndirectly()
		{
		}

		/// <summary>
		/// Same identity behaviour as the other two-column classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryKey", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int primaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				if ((this._primaryKey != value))
				{
					this.SendPropertyChanging();
					this._primaryKey = value;
					this.SendPropertyChanged("primaryKey");
				}
			}
		}

		/// <summary>
		/// Required int written by the client; defaults to 0 if never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_myId", DbType="Int NOT NULL")]
		public int myId
		{
			get
			{
				return this._myId;
			}
			set
			{
				// Equal values are ignored, as in every setter here.
				if ((this._myId != value))
				{
					this.SendPropertyChanging();
					this._myId = value;
					this.SendPropertyChanged("myId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before any field write in this class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// The class name is singular while the mapped table is dbo.aux_visitedExpandTags; only the
	/// Name here decides which table is queried.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_visitedExpandTags")]
	public class aux_visitedExpandTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This class's own shared empty-name args object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;

		public aux_visitedExpandTag()
		{
		}

		/// <summary>
		/// Database-generated key, synced back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryKey", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int primaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				if ((this._primaryKey != value))
				{
					this.SendPropertyChanging();
					this._primaryKey = value;
					this.SendPropertyChanged("primaryKey");
				}
			}
		}

		/// <summary>
		/// Required int column; the only client-written value in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_myId", DbType="Int NOT NULL")]
		public int myId
		{
			get
			{
				return this._myId;
			}
			set
			{
				// Example: 3 to 3 raises nothing; 3 to 4 raises Changing, stores 4, raises
				// Changed("myId").
				if ((this._myId != value))
				{
					this.SendPropertyChanging();
					this._myId = value;
					this.SendPropertyChanged("myId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Uses the shared empty-name args like every other class here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates a fresh named args for each change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
