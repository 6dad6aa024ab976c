/*
 * Maps dbo.user_created_default_shortcuts_on_machine rows for LINQ to SQL in this namespace. Each
 * row holds an identity id, a machine name of up to 250 characters and a user id, linked through a
 * user2 reference. Each setter changes state only for a differing value, with Changing and Changed
 * hooks around the PropertyChanging and PropertyChanged events. The user2 property keeps the
 * id_user field and the user2 collection in step.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.user_created_default_shortcuts_on_machine")]
	public partial class user_created_default_shortcuts_on_machine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise; the empty name tells listeners the object
		/// changes, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _machine_name;
		
		private int _id_user;
		
		/// <summary>
		/// Empty until loaded or assigned. While it stays empty, id_user may be set directly.
		/// </summary>
		private EntityRef<user2> _user2;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onmachine_nameChanging(string value);
    partial void Onmachine_nameChanged();
    partial void Onid_userChanging(int value);
    partial void Onid_userChanged();
    #endregion

		public user_created_default_shortcuts_on_machine()
		{
			this._user2 = default(EntityRef<user2>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity on insert, and AutoSync.OnInsert reads it back, so new
		/// objects show 0 until then.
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_machine_name", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string machine_name
		{
			get
			{
				return this._machine_name;
			}
			set
			{
				if ((this._machine_name != value))
				{
					this.Onmachine_nameChanging(value);
					this.SendPropertyChanging();
					this._machine_name = value;
					this.SendPropertyChanged("machine_name");
					this.Onmachine_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL")]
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
					// After user2 is loaded or assigned, a differing id_user throws instead of
					// letting the key and the reference disagree.
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_userChanging(value);
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
					this.Onid_userChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_user_created_default_shortcuts_on_machine", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user2 previousValue = this._user2.Entity;
				// The second test lets a first assignment of null go through on a new object,
				// marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before Remove, so a call back into this setter
						// with null finds nothing changed and stops.
						this._user2.Entity = null;
						previousValue.user_created_default_shortcuts_on_machines.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.user_created_default_shortcuts_on_machines.Add(this);
						// Sets the field directly, bypassing the id_user setter's throw. For
						// example, a user2 with id 12 gives id_user 12, and only a "user2" change
						// event is raised.
						this._id_user = value.id;
					}
					else
					{
						// Assigning null resets the key to 0.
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
