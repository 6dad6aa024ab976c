#pragma warning disable 1591

namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.color")]
	public class color : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private byte _r;
		
		private byte _g;
		
		private byte _b;
		
		private string _name;

		private EntitySet<user2> _user2s;

		private EntitySet<user2> _user2s1;

		private EntitySet<color_is_in_palette_of_user> _color_is_in_palette_of_users;

		private EntitySet<fextension> _fextensions;

		private EntitySet<tag> _tags;

        public color()
		{
			this._user2s = new EntitySet<user2>(new Action<user2>(this.attach_user2s), new Action<user2>(this.detach_user2s));
			this._user2s1 = new EntitySet<user2>(new Action<user2>(this.attach_user2s1), new Action<user2>(this.detach_user2s1));
			this._color_is_in_palette_of_users = new EntitySet<color_is_in_palette_of_user>(new Action<color_is_in_palette_of_user>(this.attach_color_is_in_palette_of_users), new Action<color_is_in_palette_of_user>(this.detach_color_is_in_palette_of_users));
            this._fextensions = new EntitySet<fextension>(new Action<fextension>(this.attach_fextensions), new Action<fextension>(this.detach_fextensions));
			this._tags = new EntitySet<tag>(new Action<tag>(this.attach_tags), new Action<tag>(this.detach_tags));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_r", DbType="TinyInt NOT NULL")]
		public byte r
		{
			get
			{
				return this._r;
			}
			set
			{
				if ((this._r != value))
				{
					this.SendPropertyChanging();
					this._r = value;
					this.SendPropertyChanged("r");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_g", DbType="TinyInt NOT NULL")]
		public byte g
		{
			get
			{
				return this._g;
			}
			set
			{
				if ((this._g != value))
				{
					this.SendPropertyChanging();
					this._g = value;
					this.SendPropertyChanged("g");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_b", DbType="TinyInt NOT NULL")]
		public byte b
		{
			get
			{
				return this._b;
			}
			set
			{
				if ((this._b != value))
				{
					this.SendPropertyChanging();
					this._b = value;
					this.SendPropertyChanged("b");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50)")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user2", Storage="_user2s", ThisKey="id", OtherKey="id_color_computer")]
		public EntitySet<user2> user2s
		{
			get
			{
				return this._user2s;
			}
			set
			{
				this._user2s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user21", Storage="_user2s1", ThisKey="id", OtherKey="id_color_generic")]
		public EntitySet<user2> user2s1
		{
			get
			{
				return this._user2s1;
			}
			set
			{
				this._user2s1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_color_is_in_palette_of_user", Storage="_color_is_in_palette_of_users", ThisKey="id", OtherKey="id_color")]
		public EntitySet<color_is_in_palette_of_user> color_is_in_palette_of_users
		{
			get
			{
				return this._color_is_in_palette_of_users;
			}
			set
			{
				this._color_is_in_palette_of_users.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_fextension", Storage="_fextensions", ThisKey="id", OtherKey="id_color")]
		public EntitySet<fextension> fextensions
		{
			get
			{
				return this._fextensions;
			}
			set
			{
				this._fextensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_tag", Storage="_tags", ThisKey="id", OtherKey="id_color")]
		public EntitySet<tag> tags
		{
			get
			{
				return this._tags;
			}
			set
			{
				this._tags.Assign(value);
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

		private void attach_user2s(user2 entity)
		{
			this.SendPropertyChanging();
			entity.color = this;
		}
		
		private void detach_user2s(user2 entity)
		{
			this.SendPropertyChanging();
			entity.color = null;
		}

		private void attach_user2s1(user2 entity)
		{
			this.SendPropertyChanging();
			entity.color1 = this;
		}
		
		private void detach_user2s1(user2 entity)
		{
			this.SendPropertyChanging();
			entity.color1 = null;
		}

		private void attach_color_is_in_palette_of_users(color_is_in_palette_of_user entity)
		{
			this.SendPropertyChanging();
			entity.color = this;
		}
		
		private void detach_color_is_in_palette_of_users(color_is_in_palette_of_user entity)
		{
			this.SendPropertyChanging();
			entity.color = null;
		}

		private void attach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.color = this;
		}
		
		private void detach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.color = null;
		}
		
		private void attach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.color = this;
		}
		
		private void detach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.color = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.color_is_in_palette_of_user")]
	public class color_is_in_palette_of_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_user;
		
		private int _id_color;
		
		private EntityRef<color> _color;

		private EntityRef<user2> _user2;

		public color_is_in_palette_of_user()
		{
			this._color = default(EntityRef<color>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_color", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_color_is_in_palette_of_user", Storage="_color", ThisKey="id_color", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.color_is_in_palette_of_users.Remove(this);
					}
					this._color.Entity = value;
					if ((value != null))
					{
						value.color_is_in_palette_of_users.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_color_is_in_palette_of_user", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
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
						previousValue.color_is_in_palette_of_users.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.color_is_in_palette_of_users.Add(this);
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
