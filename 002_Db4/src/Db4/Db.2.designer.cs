namespace Db4 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.generic2")]
	public class generic2 : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _icon;
		
		private string _description;
		
		private int _id_taggable;
		
		private int _idUserOwner;
		
		private string _commandLine;
		
		private EntityRef<user2> _user2;
		
		private EntityRef<taggable> _taggable;

		public generic2() {
			this._user2 = default(EntityRef<user2>);
			this._taggable = default(EntityRef<taggable>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id {
			get {
				return this._id;
			}
			set {
				if ((this._id != value)) {
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_icon", DbType="Int NOT NULL")]
		public int icon {
			get {
				return this._icon;
			}
			set {
				if ((this._icon != value)) {
					this.SendPropertyChanging();
					this._icon = value;
					this.SendPropertyChanged("icon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string description {
			get {
				return this._description;
			}
			set {
				if ((this._description != value)) {
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_taggable", DbType="Int NOT NULL")]
		public int id_taggable {
			get {
				return this._id_taggable;
			}
			set {
				if ((this._id_taggable != value)) {
					if (this._taggable.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_taggable = value;
					this.SendPropertyChanged("id_taggable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserOwner", DbType="Int NOT NULL")]
		public int idUserOwner {
			get {
				return this._idUserOwner;
			}
			set {
				if ((this._idUserOwner != value)) {
					if (this._user2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUserOwner = value;
					this.SendPropertyChanged("idUserOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commandLine", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string commandLine {
			get {
				return this._commandLine;
			}
			set {
				if ((this._commandLine != value)) {
					this.SendPropertyChanging();
					this._commandLine = value;
					this.SendPropertyChanged("commandLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_generic2", Storage="_user2", ThisKey="idUserOwner", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public user2 user2 {
			get {
				return this._user2.Entity;
			}
			set {
				user2 previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._user2.Entity = null;
						previousValue.generic2s.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null)) {
						value.generic2s.Add(this);
						this._idUserOwner = value.id;
					}
					else {
						this._idUserOwner = default(int);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_generic2", Storage="_taggable", ThisKey="id_taggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public taggable taggable {
			get {
				return this._taggable.Entity;
			}
			set {
				taggable previousValue = this._taggable.Entity;
				if (((previousValue != value) 
							|| (this._taggable.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._taggable.Entity = null;
						previousValue.generic2s.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null)) {
						value.generic2s.Add(this);
						this._id_taggable = value.id;
					}
					else {
						this._id_taggable = default(int);
					}
					this.SendPropertyChanged("taggable");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.isafolder")]
	public class isafolder : INotifyPropertyChanging, INotifyPropertyChanged {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _id_tabble;

		private int _id_user_owner;

		private EntityRef<user2> _user2;

		private EntityRef<tabble> _tabble;

		public isafolder() {
			this._user2 = default(EntityRef<user2>);
			this._tabble = default(EntityRef<tabble>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id {
			get {
				return this._id;
			}
			set {
				if ((this._id != value)) {
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble", DbType="Int NOT NULL")]
		public int id_tabble {
			get {
				return this._id_tabble;
			}
			set {
				if ((this._id_tabble != value)) {
					if (this._tabble.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user_owner", DbType="Int NOT NULL")]
		public int id_user_owner {
			get {
				return this._id_user_owner;
			}
			set {
				if ((this._id_user_owner != value)) {
					if (this._user2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user_owner = value;
					this.SendPropertyChanged("id_user_owner");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_isafolder", Storage="_user2", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public user2 user2 {
			get {
				return this._user2.Entity;
			}
			set {
				user2 previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._user2.Entity = null;
						previousValue.isafolders.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null)) {
						value.isafolders.Add(this);
						this._id_user_owner = value.id;
					}
					else {
						this._id_user_owner = default(int);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_isafolder", Storage="_tabble", ThisKey="id_tabble", OtherKey="id", IsForeignKey=true)]
		public tabble tabble {
			get {
				return this._tabble.Entity;
			}
			set {
				tabble previousValue = this._tabble.Entity;
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tabble.Entity = null;
						previousValue.isafolders.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null)) {
						value.isafolders.Add(this);
						this._id_tabble = value.id;
					}
					else {
						this._id_tabble = default(int);
					}
					this.SendPropertyChanged("tabble");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
