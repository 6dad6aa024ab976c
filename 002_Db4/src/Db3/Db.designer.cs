using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Db3
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.fextension")]
	public class fextension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _extension;
		
		private int _id_color;

		private int _id_tabble;

		private int _id_user_owner;

		private EntitySet<combo_elem_fext> _combo_elem_fexts;

		private EntitySet<combo_elem_fext_neg> _combo_elem_fext_negs;

		private EntityRef<color> _color;

		private EntityRef<tabble> _tabble;

		private EntityRef<user> _user;

		public fextension()
		{
			this._combo_elem_fexts = new EntitySet<combo_elem_fext>(new Action<combo_elem_fext>(this.attach_combo_elem_fexts), new Action<combo_elem_fext>(this.detach_combo_elem_fexts));
			this._combo_elem_fext_negs = new EntitySet<combo_elem_fext_neg>(new Action<combo_elem_fext_neg>(this.attach_combo_elem_fext_negs), new Action<combo_elem_fext_neg>(this.detach_combo_elem_fext_negs));
			this._color = default(EntityRef<color>);
			this._tabble = default(EntityRef<tabble>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string extension
		{
			get
			{
				return this._extension;
			}
			set
			{
				if ((this._extension != value))
				{
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_color", DbType="Int NOT NULL")]
		public int id_color
		{
			get
			{
				return this._id_color;
			}
			set
			{
				if ((this._id_color != value))
				{
					if (this._color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_color = value;
					this.SendPropertyChanged("id_color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble", DbType="Int NOT NULL")]
		public int id_tabble
		{
			get
			{
				return this._id_tabble;
			}
			set
			{
				if ((this._id_tabble != value))
				{
					if (this._tabble.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user_owner", DbType="Int NOT NULL")]
		public int id_user_owner
		{
			get
			{
				return this._id_user_owner;
			}
			set
			{
				if ((this._id_user_owner != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user_owner = value;
					this.SendPropertyChanged("id_user_owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fextension_combo_elem_fext", Storage="_combo_elem_fexts", ThisKey="id", OtherKey="id_fext")]
		public EntitySet<combo_elem_fext> combo_elem_fexts
		{
			get
			{
				return this._combo_elem_fexts;
			}
			set
			{
				this._combo_elem_fexts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fextension_combo_elem_fext_neg", Storage="_combo_elem_fext_negs", ThisKey="id", OtherKey="id_fext_neg")]
		public EntitySet<combo_elem_fext_neg> combo_elem_fext_negs
		{
			get
			{
				return this._combo_elem_fext_negs;
			}
			set
			{
				this._combo_elem_fext_negs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_fextension", Storage="_color", ThisKey="id_color", OtherKey="id", IsForeignKey=true)]
		public color color
		{
			get
			{
				return this._color.Entity;
			}
			set
			{
				color previousValue = this._color.Entity;
				if (((previousValue != value) 
							|| (this._color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._color.Entity = null;
						previousValue.fextensions.Remove(this);
					}
					this._color.Entity = value;
					if ((value != null))
					{
						value.fextensions.Add(this);
						this._id_color = value.id;
					}
					else
					{
						this._id_color = default(int);
					}
					this.SendPropertyChanged("color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fextension", Storage="_tabble", ThisKey="id_tabble", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tabble tabble
		{
			get
			{
				return this._tabble.Entity;
			}
			set
			{
				tabble previousValue = this._tabble.Entity;
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tabble.Entity = null;
						previousValue.fextensions.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null))
					{
						value.fextensions.Add(this);
						this._id_tabble = value.id;
					}
					else
					{
						this._id_tabble = default(int);
					}
					this.SendPropertyChanged("tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_fextension", Storage="_user", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.fextensions.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.fextensions.Add(this);
						this._id_user_owner = value.id;
					}
					else
					{
						this._id_user_owner = default(int);
					}
					this.SendPropertyChanged("user");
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
		
		private void attach_combo_elem_fexts(combo_elem_fext entity)
		{
			this.SendPropertyChanging();
			entity.fextension = this;
		}
		
		private void detach_combo_elem_fexts(combo_elem_fext entity)
		{
			this.SendPropertyChanging();
			entity.fextension = null;
		}

		private void attach_combo_elem_fext_negs(combo_elem_fext_neg entity)
		{
			this.SendPropertyChanging();
			entity.fextension = this;
		}
		
		private void detach_combo_elem_fext_negs(combo_elem_fext_neg entity)
		{
			this.SendPropertyChanging();
			entity.fextension = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[file]")]
	public class @file : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _path;
		
		private bool _is_dir;

		private int _id_taggable;

		private string _diskId;

		private EntityRef<taggable> _taggable;

		public @file()
		{
			this._taggable = default(EntityRef<taggable>);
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
					this.SendPropertyChanging();
					this._path = value;
					this.SendPropertyChanged("path");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_dir", DbType="Bit NOT NULL")]
		public bool is_dir
		{
			get
			{
				return this._is_dir;
			}
			set
			{
				if ((this._is_dir != value))
				{
					this.SendPropertyChanging();
					this._is_dir = value;
					this.SendPropertyChanged("is_dir");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diskId", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string diskId
		{
			get
			{
				return this._diskId;
			}
			set
			{
				if ((this._diskId != value))
				{
					this.SendPropertyChanging();
					this._diskId = value;
					this.SendPropertyChanged("diskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_file", Storage="_taggable", ThisKey="id_taggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.files.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.files.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.frontierServerTabble")]
	public class frontierServerTabble : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _tagName;
		
		private System.Nullable<int> _tagIdOwner;
		
		private string _notTagName;
		
		private System.Nullable<int> _notTagIdOwner;
		
		private System.Nullable<int> _isTaggedIdOwner;
		
		private System.Nullable<int> _isNotTaggedIdOwner;
		
		private int _idLocal;
		
		private int _spid;

		public frontierServerTabble()
		{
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
					this.SendPropertyChanging();
					this._tagName = value;
					this.SendPropertyChanged("tagName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notTagName", DbType="NVarChar(MAX)")]
		public string notTagName
		{
			get
			{
				return this._notTagName;
			}
			set
			{
				if ((this._notTagName != value))
				{
					this.SendPropertyChanging();
					this._notTagName = value;
					this.SendPropertyChanged("notTagName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notTagIdOwner", DbType="Int")]
		public System.Nullable<int> notTagIdOwner
		{
			get
			{
				return this._notTagIdOwner;
			}
			set
			{
				if ((this._notTagIdOwner != value))
				{
					this.SendPropertyChanging();
					this._notTagIdOwner = value;
					this.SendPropertyChanged("notTagIdOwner");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isNotTaggedIdOwner", DbType="Int")]
		public System.Nullable<int> isNotTaggedIdOwner
		{
			get
			{
				return this._isNotTaggedIdOwner;
			}
			set
			{
				if ((this._isNotTaggedIdOwner != value))
				{
					this.SendPropertyChanging();
					this._isNotTaggedIdOwner = value;
					this.SendPropertyChanged("isNotTaggedIdOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idLocal", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idLocal
		{
			get
			{
				return this._idLocal;
			}
			set
			{
				if ((this._idLocal != value))
				{
					this.SendPropertyChanging();
					this._idLocal = value;
					this.SendPropertyChanged("idLocal");
				}
			}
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
					this.SendPropertyChanging();
					this._spid = value;
					this.SendPropertyChanged("spid");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.fshortcut")]
	public class fshortcut : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _disk_Id;

		private string _path;
		
		private string _readable_name;
		
		private int _id_tabble;

		private int _id_user_owner;

		private EntityRef<tabble> _tabble;

		private EntityRef<user> _user;

		public fshortcut()
		{
			this._tabble = default(EntityRef<tabble>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_disk_Id", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string disk_Id
		{
			get
			{
				return this._disk_Id;
			}
			set
			{
				if ((this._disk_Id != value))
				{
					this.SendPropertyChanging();
					this._disk_Id = value;
					this.SendPropertyChanged("disk_Id");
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
					this.SendPropertyChanging();
					this._path = value;
					this.SendPropertyChanged("path");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_readable_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string readable_name
		{
			get
			{
				return this._readable_name;
			}
			set
			{
				if ((this._readable_name != value))
				{
					this.SendPropertyChanging();
					this._readable_name = value;
					this.SendPropertyChanged("readable_name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble", DbType="Int NOT NULL")]
		public int id_tabble
		{
			get
			{
				return this._id_tabble;
			}
			set
			{
				if ((this._id_tabble != value))
				{
					if (this._tabble.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user_owner", DbType="Int NOT NULL")]
		public int id_user_owner
		{
			get
			{
				return this._id_user_owner;
			}
			set
			{
				if ((this._id_user_owner != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user_owner = value;
					this.SendPropertyChanged("id_user_owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fshortcut", Storage="_tabble", ThisKey="id_tabble", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tabble tabble
		{
			get
			{
				return this._tabble.Entity;
			}
			set
			{
				tabble previousValue = this._tabble.Entity;
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tabble.Entity = null;
						previousValue.fshortcuts.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null))
					{
						value.fshortcuts.Add(this);
						this._id_tabble = value.id;
					}
					else
					{
						this._id_tabble = default(int);
					}
					this.SendPropertyChanged("tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_fshortcut", Storage="_user", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.fshortcuts.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.fshortcuts.Add(this);
						this._id_user_owner = value.id;
					}
					else
					{
						this._id_user_owner = default(int);
					}
					this.SendPropertyChanged("user");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.generic")]
	public class generic : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _icon;

		private string _description;
		
		private int _id_taggable;
		
		private int _idUserOwner;
		
		private string _commandLine;

		private EntityRef<taggable> _taggable;

		private EntityRef<user> _user;

		public generic()
		{
			this._taggable = default(EntityRef<taggable>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_icon", DbType="Int NOT NULL")]
		public int icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				if ((this._icon != value))
				{
					this.SendPropertyChanging();
					this._icon = value;
					this.SendPropertyChanged("icon");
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
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUserOwner = value;
					this.SendPropertyChanged("idUserOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commandLine", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string commandLine
		{
			get
			{
				return this._commandLine;
			}
			set
			{
				if ((this._commandLine != value))
				{
					this.SendPropertyChanging();
					this._commandLine = value;
					this.SendPropertyChanged("commandLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_generic", Storage="_taggable", ThisKey="id_taggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.generics.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.generics.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_generic", Storage="_user", ThisKey="idUserOwner", OtherKey="id", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.generics.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.generics.Add(this);
						this._idUserOwner = value.id;
					}
					else
					{
						this._idUserOwner = default(int);
					}
					this.SendPropertyChanged("user");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.input_ct_logical")]
	public class input_ct_logical : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _fiPath;
		
		private string _fiDiskId;
		
		private bool _fiIsDir;
		
		private int _id;

		public input_ct_logical()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiDiskId", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._fiDiskId = value;
					this.SendPropertyChanged("fiDiskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiIsDir", DbType="Bit NOT NULL")]
		public bool fiIsDir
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
