#pragma warning disable 1591

namespace Db4 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.temp_tabble")]
	public class temp_tabble : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _context;
		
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

		public temp_tabble()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_context", DbType="NVarChar(50)")]
		public string context
		{
			get
			{
				return this._context;
			}
			set
			{
				if ((this._context != value))
				{
					this.SendPropertyChanging();
					this._context = value;
					this.SendPropertyChanged("context");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extExt", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(150)")]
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
					this.SendPropertyChanging();
					this._tagName = value;
					this.SendPropertyChanged("tagName");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.timestamp")]
	public class timestamp
	{
		private int _id;
		
		private System.DateTime _time;
		
		private string _name;
		
		public timestamp()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time", DbType="DateTime NOT NULL")]
		public System.DateTime time
		{
			get
			{
				return this._time;
			}
			set
			{
				if ((this._time != value))
				{
					this._time = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ugroup")]
	public class ugroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private System.Nullable<bool> _organizationGroupSpecial;
		
		private System.Nullable<int> _idOrg;
		
		private EntitySet<tag_shared_with_group> _tag_shared_with_groups;
		
		private EntitySet<user_belongs_to_group> _user_belongs_to_groups;
		
		private EntityRef<organization> _organization;

		public ugroup()
		{
			this._tag_shared_with_groups = new EntitySet<tag_shared_with_group>(new Action<tag_shared_with_group>(this.attach_tag_shared_with_groups), new Action<tag_shared_with_group>(this.detach_tag_shared_with_groups));
			this._user_belongs_to_groups = new EntitySet<user_belongs_to_group>(new Action<user_belongs_to_group>(this.attach_user_belongs_to_groups), new Action<user_belongs_to_group>(this.detach_user_belongs_to_groups));
			this._organization = default(EntityRef<organization>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_organizationGroupSpecial", DbType="Bit")]
		public System.Nullable<bool> organizationGroupSpecial
		{
			get
			{
				return this._organizationGroupSpecial;
			}
			set
			{
				if ((this._organizationGroupSpecial != value))
				{
					this.SendPropertyChanging();
					this._organizationGroupSpecial = value;
					this.SendPropertyChanged("organizationGroupSpecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrg", DbType="Int")]
		public System.Nullable<int> idOrg
		{
			get
			{
				return this._idOrg;
			}
			set
			{
				if ((this._idOrg != value))
				{
					if (this._organization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idOrg = value;
					this.SendPropertyChanged("idOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ugroup_tag_shared_with_group", Storage="_tag_shared_with_groups", ThisKey="id", OtherKey="id_group")]
		public EntitySet<tag_shared_with_group> tag_shared_with_groups
		{
			get
			{
				return this._tag_shared_with_groups;
			}
			set
			{
				this._tag_shared_with_groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ugroup_user_belongs_to_group", Storage="_user_belongs_to_groups", ThisKey="id", OtherKey="id_group")]
		public EntitySet<user_belongs_to_group> user_belongs_to_groups
		{
			get
			{
				return this._user_belongs_to_groups;
			}
			set
			{
				this._user_belongs_to_groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_ugroup", Storage="_organization", ThisKey="idOrg", OtherKey="id", IsForeignKey=true)]
		public organization organization
		{
			get
			{
				return this._organization.Entity;
			}
			set
			{
				organization previousValue = this._organization.Entity;
				if (((previousValue != value) 
							|| (this._organization.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._organization.Entity = null;
						previousValue.ugroups.Remove(this);
					}
					this._organization.Entity = value;
					if ((value != null))
					{
						value.ugroups.Add(this);
						this._idOrg = value.id;
					}
					else
					{
						this._idOrg = default(Nullable<int>);
					}
					this.SendPropertyChanged("organization");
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
		
		private void attach_tag_shared_with_groups(tag_shared_with_group entity)
		{
			this.SendPropertyChanging();
			entity.ugroup = this;
		}
		
		private void detach_tag_shared_with_groups(tag_shared_with_group entity)
		{
			this.SendPropertyChanging();
			entity.ugroup = null;
		}
		
		private void attach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.ugroup = this;
		}
		
		private void detach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.ugroup = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.url")]
	public class url : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;
		
		private string _description;
		
		private string _url1;
		
		private int _id_taggable;
		
		private int _idUserOwner;
		
		private EntityRef<taggable> _taggable;
		
		private EntityRef<user2> _user2;
		
		public url()
		{
			this._taggable = default(EntityRef<taggable>);
			this._user2 = default(EntityRef<user2>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="url", Storage="_url1", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string url1
		{
			get
			{
				return this._url1;
			}
			set
			{
				if ((this._url1 != value))
				{
					this.SendPropertyChanging();
					this._url1 = value;
					this.SendPropertyChanged("url1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_taggable", DbType="Int NOT NULL")]
		public int id_taggable
		{
			get
			{
				return this._id_taggable;
			}
			set
			{
				if ((this._id_taggable != value))
				{
					if (this._taggable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_taggable = value;
					this.SendPropertyChanged("id_taggable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserOwner", DbType="Int NOT NULL")]
		public int idUserOwner
		{
			get
			{
				return this._idUserOwner;
			}
			set
			{
				if ((this._idUserOwner != value))
				{
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUserOwner = value;
					this.SendPropertyChanged("idUserOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_url", Storage="_taggable", ThisKey="id_taggable", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public taggable taggable
		{
			get
			{
				return this._taggable.Entity;
			}
			set
			{
				taggable previousValue = this._taggable.Entity;
				if (((previousValue != value) 
							|| (this._taggable.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._taggable.Entity = null;
						previousValue.urls.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.urls.Add(this);
						this._id_taggable = value.id;
					}
					else
					{
						this._id_taggable = default(int);
					}
					this.SendPropertyChanged("taggable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_url", Storage="_user2", ThisKey="idUserOwner", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user2 previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.urls.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.urls.Add(this);
						this._idUserOwner = value.id;
					}
					else
					{
						this._idUserOwner = default(int);
					}
					this.SendPropertyChanged("user2");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.user_belongs_to_group")]
	public class user_belongs_to_group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id_user;
		
		private int _id_group;
		
		private bool _admin;
		
		private System.Nullable<bool> _userAccepted;
		
		private EntityRef<ugroup> _ugroup;
		
		private EntityRef<user2> _user2;
		
		public user_belongs_to_group()
		{
			this._ugroup = default(EntityRef<ugroup>);
			this._user2 = default(EntityRef<user2>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_user
		{
			get
			{
				return this._id_user;
			}
			set
			{
				if ((this._id_user != value))
				{
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_group", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_group
		{
			get
			{
				return this._id_group;
			}
			set
			{
				if ((this._id_group != value))
				{
					if (this._ugroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_group = value;
					this.SendPropertyChanged("id_group");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_admin", DbType="Bit NOT NULL")]
		public bool admin
		{
			get
			{
				return this._admin;
			}
			set
			{
				if ((this._admin != value))
				{
					this.SendPropertyChanging();
					this._admin = value;
					this.SendPropertyChanged("admin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userAccepted", DbType="Bit")]
		public System.Nullable<bool> userAccepted
		{
			get
			{
				return this._userAccepted;
			}
			set
			{
				if ((this._userAccepted != value))
				{
					this.SendPropertyChanging();
					this._userAccepted = value;
					this.SendPropertyChanged("userAccepted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ugroup_user_belongs_to_group", Storage="_ugroup", ThisKey="id_group", OtherKey="id", IsForeignKey=true)]
		public ugroup ugroup
		{
			get
			{
				return this._ugroup.Entity;
			}
			set
			{
				ugroup previousValue = this._ugroup.Entity;
				if (((previousValue != value) 
							|| (this._ugroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ugroup.Entity = null;
						previousValue.user_belongs_to_groups.Remove(this);
					}
					this._ugroup.Entity = value;
					if ((value != null))
					{
						value.user_belongs_to_groups.Add(this);
						this._id_group = value.id;
					}
					else
					{
						this._id_group = default(int);
					}
					this.SendPropertyChanged("ugroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_user_belongs_to_group", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user2 previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.user_belongs_to_groups.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.user_belongs_to_groups.Add(this);
						this._id_user = value.id;
					}
					else
					{
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user2");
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
}
#pragma warning restore 1591
