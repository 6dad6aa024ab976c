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
	/// Each instance stands for one row of the table named here; LINQ to SQL finds the table
	/// through this attribute and the columns through the ColumnAttribute on each property, so a
	/// property can be renamed without touching the database, while Name and DbType must keep
	/// matching the schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctMatchesPatternNegServerSide")]
	public class aux_ctMatchesPatternNegServerSide : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is passed on every PropertyChanging
		/// event of this class, which saves an allocation per change but does not tell listeners
		/// which property is about to change; they must treat it as a change to the row as a whole.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Because the Storage setting names this field, LINQ to SQL writes loaded column values
		/// straight into it rather than through the setter, so reading a row from the database
		/// raises no change events.
		/// </summary>
		private int _pk;
		
		private int _idCt;
		
		private string _patternNeg;
		
		private bool _matchesPatternNegServerSide;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to build an object for each row it
		/// reads. A new object starts with 0 in the int fields, null in patternNeg and false in
		/// matchesPatternNegServerSide; patternNeg has to be set before the row is inserted, since
		/// its column is NOT NULL.
		/// </summary>
		public aux_ctMatchesPatternNegServerSide()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means the database fills this IDENTITY column, so a value set before an
		/// insert is not sent; AutoSync.OnInsert makes LINQ to SQL read the new key back into _pk
		/// after SubmitChanges inserts the row. Example: a new object shows pk 0 until the insert,
		/// then the number the database chose.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pk
		{
			get
			{
				return this._pk;
			}
			set
			{
				// The guard skips both events when the value is unchanged, so assigning 7 over a
				// stored 7 does not mark the row as modified.
				if ((this._pk != value))
				{
					// PropertyChanging has to fire before the field is overwritten: a change
					// tracker listening to it can still read the old value at that moment and
					// keeps it as the original value for the later update.
					this.SendPropertyChanging();
					this._pk = value;
					// The literal must equal the property name exactly; listeners such as data
					// bindings match on this string, so it has to be edited along with any rename
					// of the property.
					this.SendPropertyChanged("pk");
				}
			}
		}
		
		/// <summary>
		/// idCt is an ordinary NOT NULL integer column; no association is mapped, so the mapping
		/// checks nothing about which row it points to, and any join on it has to be written in the
		/// query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCt", DbType="Int NOT NULL")]
		public int idCt
		{
			get
			{
				return this._idCt;
			}
			set
			{
				if ((this._idCt != value))
				{
					this.SendPropertyChanging();
					this._idCt = value;
					this.SendPropertyChanged("idCt");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a row cannot be stored with a null
		/// patternNeg; the setter itself accepts null and only the database refuses it when changes
		/// are submitted. NVarChar(MAX) puts no length limit on the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_patternNeg", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string patternNeg
		{
			get
			{
				return this._patternNeg;
			}
			set
			{
				// String != compares contents, not references: assigning a different string object
				// with the same characters as the current value raises no events and leaves the
				// row unmodified.
				if ((this._patternNeg != value))
				{
					this.SendPropertyChanging();
					this._patternNeg = value;
					this.SendPropertyChanged("patternNeg");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so this value has no null state and a new object
		/// carries false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchesPatternNegServerSide", DbType="Bit NOT NULL")]
		public bool matchesPatternNegServerSide
		{
			get
			{
				return this._matchesPatternNegServerSide;
			}
			set
			{
				if ((this._matchesPatternNegServerSide != value))
				{
					this.SendPropertyChanging();
					this._matchesPatternNegServerSide = value;
					this.SendPropertyChanged("matchesPatternNegServerSide");
				}
			}
		}
		
		/// <summary>
		/// When an object is tracked by a DataContext, the change tracker subscribes to these
		/// events; PropertyChanging lets it copy the original values only once a setter actually
		/// changes something.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a derived class can add behaviour; with no subscriber the call
		/// does nothing, which is the case for an object not attached to any DataContext or
		/// binding.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one passes a fresh args object carrying the property
		/// name, so listeners can tell which column changed.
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
	/// Same layout and behaviour as aux_ctMatchesPatternNegServerSide, with pattern and
	/// matchesPatternServerSide in place of patternNeg and matchesPatternNegServerSide; the two
	/// types are unrelated, so a row of one cannot be passed where the other is expected.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctMatchesPatternServerSide")]
	public class aux_ctMatchesPatternServerSide : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pk;
		
		private int _idCt;
		
		private string _pattern;
		
		private bool _matchesPatternServerSide;
		
		public aux_ctMatchesPatternServerSide()
		{
		}
		
		/// <summary>
		/// Identity keys count separately per table, so the pk of a row here and the pk of a row in
		/// dbo.aux_ctMatchesPatternNegServerSide can hold the same number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pk
		{
			get
			{
				return this._pk;
			}
			set
			{
				if ((this._pk != value))
				{
					this.SendPropertyChanging();
					this._pk = value;
					this.SendPropertyChanged("pk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCt", DbType="Int NOT NULL")]
		public int idCt
		{
			get
			{
				return this._idCt;
			}
			set
			{
				if ((this._idCt != value))
				{
					this.SendPropertyChanging();
					this._idCt = value;
					this.SendPropertyChanged("idCt");
				}
			}
		}
		
		/// <summary>
		/// Holds the text of the pattern column; like patternNeg it has no length limit but must
		/// not be null when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string pattern
		{
			get
			{
				return this._pattern;
			}
			set
			{
				if ((this._pattern != value))
				{
					this.SendPropertyChanging();
					this._pattern = value;
					this.SendPropertyChanged("pattern");
				}
			}
		}
		
		/// <summary>
		/// Reading a row yields true or false here, never null, and a new object carries false
		/// until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchesPatternServerSide", DbType="Bit NOT NULL")]
		public bool matchesPatternServerSide
		{
			get
			{
				return this._matchesPatternServerSide;
			}
			set
			{
				if ((this._matchesPatternServerSide != value))
				{
					this.SendPropertyChanging();
					this._matchesPatternServerSide = value;
					this.SendPropertyChanged("matchesPatternServerSide");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	/// Maps rows that pair two integer ids, idCt and idServerSideFilter, with a NOT NULL passed
	/// flag; apart from the key every column is required, and as value types they already hold 0, 0
	/// and false in a new object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctPassesOtherFilterServerSide")]
	public class aux_ctPassesOtherFilterServerSide : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pk;
		
		private int _idCt;
		
		/// <summary>
		/// Another plain NOT NULL int with no mapped association; the setter accepts any int,
		/// including 0 and negatives, and leaves any further check to the database.
		/// </summary>
		private int _idServerSideFilter;
		
		private bool _passed;
		
		public aux_ctPassesOtherFilterServerSide()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pk
		{
			get
			{
				return this._pk;
			}
			set
			{
				if ((this._pk != value))
				{
					this.SendPropertyChanging();
					this._pk = value;
					this.SendPropertyChanged("pk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCt", DbType="Int NOT NULL")]
		public int idCt
		{
			get
			{
				return this._idCt;
			}
			set
			{
				if ((this._idCt != value))
				{
					this.SendPropertyChanging();
					this._idCt = value;
					this.SendPropertyChanged("idCt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idServerSideFilter", DbType="Int NOT NULL")]
		public int idServerSideFilter
		{
			get
			{
				return this._idServerSideFilter;
			}
			set
			{
				if ((this._idServerSideFilter != value))
				{
					this.SendPropertyChanging();
					this._idServerSideFilter = value;
					this.SendPropertyChanged("idServerSideFilter");
				}
			}
		}
		
		/// <summary>
		/// The flag follows the same guard: setting false on a new object, where it is already
		/// false, raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_passed", DbType="Bit NOT NULL")]
		public bool passed
		{
			get
			{
				return this._passed;
			}
			set
			{
				if ((this._passed != value))
				{
					this.SendPropertyChanging();
					this._passed = value;
					this.SendPropertyChanged("passed");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	/// The smallest shape in this file: a database-generated key named primaryKey and one integer
	/// column myId. aux_frontiera_ctsIndirectly and aux_frontierExpandTag below have the same two
	/// columns and the same behaviour but map other tables.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctsOfCurTag")]
	public class aux_ctsOfCurTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;
		
		public aux_ctsOfCurTag()
		{
		}
		
		/// <summary>
		/// Works like pk above: the database chooses the IDENTITY value, inserts leave it out, and
		/// it is copied back into _primaryKey after the insert.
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
		/// The mapping declares no unique constraint on myId, so as far as this class is concerned
		/// several rows may carry the same value; code that expects one row per myId cannot rely on
		/// this class to enforce it.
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
	/// Maps a table with an IDENTITY id and ten nullable columns in three groups with the fi, u and
	/// g prefixes; only id is required, so a row with every other column null fits this mapping.
	/// aux_ctToGetTwin and aux_ctToRetrieveTag repeat exactly this column layout for their own
	/// tables.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctsToFindTagsMerged")]
	public class aux_ctsToFindTagsMerged : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fiPath;
		
		private string _fiMachineName;
		
		/// <summary>
		/// Nullable&lt;bool&gt; mirrors a Bit column that allows NULL, so fiIsDir has three states:
		/// true, false and null.
		/// </summary>
		private System.Nullable<bool> _fiIsDir;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields start as null, not 0, in a new object, so an fiOrg that is
		/// never set is stored as NULL.
		/// </summary>
		private System.Nullable<int> _fiOrg;
		
		private string _uUrl;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gOwner;
		
		public aux_ctsToFindTagsMerged()
		{
		}
		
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
		/// NVarChar(255) limits the column to 255 characters; the setter performs no length check
		/// and leaves that limit to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._fiPath = value;
					this.SendPropertyChanged("fiPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._fiMachineName = value;
					this.SendPropertyChanged("fiMachineName");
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
				// For Nullable<bool> the != operator is lifted: null against null counts as equal
				// and raises nothing, while moving from null to false counts as a change, so
				// clearing the value and setting false are different updates.
				if ((this._fiIsDir != value))
				{
					this.SendPropertyChanging();
					this._fiIsDir = value;
					this.SendPropertyChanged("fiIsDir");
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
				// Changing fiOrg from null to 0 raises both events and marks the column changed,
				// because the lifted comparison treats null and 0 as different values.
				if ((this._fiOrg != value))
				{
					this.SendPropertyChanging();
					this._fiOrg = value;
					this.SendPropertyChanged("fiOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._uUrl = value;
					this.SendPropertyChanged("uUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._uDesc = value;
					this.SendPropertyChanged("uDesc");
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
					this.SendPropertyChanging();
					this._uOwner = value;
					this.SendPropertyChanged("uOwner");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250), the same limit as uUrl; both limits exist only in the DbType, not in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._gCmdLine = value;
					this.SendPropertyChanged("gCmdLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._gDesc = value;
					this.SendPropertyChanged("gDesc");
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
					this.SendPropertyChanging();
					this._gOwner = value;
					this.SendPropertyChanged("gOwner");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	/// Maps dbo.aux_ctToGetTwins, whose name ends in s while the class name does not; queries use
	/// the class, and only this attribute ties it to the table. Columns, types and setters match
	/// aux_ctsToFindTagsMerged, but the classes are distinct, so moving a row between them means
	/// copying each property.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctToGetTwins")]
	public class aux_ctToGetTwin : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fiPath;
		
		private string _fiMachineName;
		
		private System.Nullable<bool> _fiIsDir;
		
		private System.Nullable<int> _fiOrg;
		
		private string _uUrl;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gOwner;
		
		public aux_ctToGetTwin()
		{
		}
		
		/// <summary>
		/// Read back after insert like the other identity keys; its value is meaningful only within
		/// dbo.aux_ctToGetTwins.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._fiPath = value;
					this.SendPropertyChanged("fiPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._fiMachineName = value;
					this.SendPropertyChanged("fiMachineName");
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
					this.SendPropertyChanging();
					this._fiIsDir = value;
					this.SendPropertyChanged("fiIsDir");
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
					this.SendPropertyChanging();
					this._fiOrg = value;
					this.SendPropertyChanged("fiOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._uUrl = value;
					this.SendPropertyChanged("uUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._uDesc = value;
					this.SendPropertyChanged("uDesc");
				}
			}
		}
		
		/// <summary>
		/// uOwner and gOwner are nullable ints with no mapped association, so nothing in this
		/// mapping links them to another table.
		/// </summary>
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
					this.SendPropertyChanging();
					this._uOwner = value;
					this.SendPropertyChanged("uOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._gCmdLine = value;
					this.SendPropertyChanged("gCmdLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._gDesc = value;
					this.SendPropertyChanged("gDesc");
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
					this.SendPropertyChanging();
					this._gOwner = value;
					this.SendPropertyChanged("gOwner");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	/// Third class with the same eleven columns, mapped to dbo.aux_ctToRetrieveTags; no code is
	/// shared between the three, so each one must be edited on its own when its table changes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_ctToRetrieveTags")]
	public class aux_ctToRetrieveTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fiPath;
		
		private string _fiMachineName;
		
		private System.Nullable<bool> _fiIsDir;
		
		private System.Nullable<int> _fiOrg;
		
		private string _uUrl;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gOwner;
		
		public aux_ctToRetrieveTag()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._fiPath = value;
					this.SendPropertyChanged("fiPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._fiMachineName = value;
					this.SendPropertyChanged("fiMachineName");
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
					this.SendPropertyChanging();
					this._fiIsDir = value;
					this.SendPropertyChanged("fiIsDir");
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
					this.SendPropertyChanging();
					this._fiOrg = value;
					this.SendPropertyChanged("fiOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._uUrl = value;
					this.SendPropertyChanged("uUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._uDesc = value;
					this.SendPropertyChanged("uDesc");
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
					this.SendPropertyChanging();
					this._uOwner = value;
					this.SendPropertyChanged("uOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._gCmdLine = value;
					this.SendPropertyChanged("gCmdLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(200)")]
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
					this.SendPropertyChanging();
					this._gDesc = value;
					this.SendPropertyChanged("gDesc");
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
					this.SendPropertyChanging();
					this._gOwner = value;
					this.SendPropertyChanged("gOwner");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every change to this class's properties reaches listeners through these two methods, so
		/// overriding them in a subclass affects all eleven properties at once.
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
	/// Same two-column shape as aux_ctsOfCurTag, mapped to dbo.aux_frontiera_ctsIndirectly; here
	/// the class name matches the table name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_frontiera_ctsIndirectly")]
	public class aux_frontiera_ctsIndirectly : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;
		
		public aux_frontiera_ctsIndirectly()
		{
		}
		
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
		/// The database requires myId, but any int passes the setter; a new object holds 0 until it
		/// is assigned.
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
	/// Maps dbo.aux_frontierExpandTags under a singular class name; its primaryKey and myId behave
	/// exactly as in aux_ctsOfCurTag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_frontierExpandTags")]
	public class aux_frontierExpandTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _primaryKey;
		
		private int _myId;
		
		public aux_frontierExpandTag()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_myId", DbType="Int NOT NULL")]
		public int myId
		{
			get
			{
				return this._myId;
			}
			set
			{
				// The comparison runs before any event, so assigning the same myId again costs
				// nothing beyond the check.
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
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// PropertyChanged is raised after the field already holds the new value, so a
				// handler that reads myId sees the updated number.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
