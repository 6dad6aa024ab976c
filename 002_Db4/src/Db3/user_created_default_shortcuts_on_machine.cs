/*
 * Maps rows of the dbo.user_created_default_shortcuts_on_machine table to objects for LINQ to SQL.
 * Each object holds an identity id, a machine name of up to 250 characters, the id of its user and
 * a reference to that user. Each setter acts only when the value differs; it then runs a Changing
 * hook, raises PropertyChanging, writes the field, raises PropertyChanged and runs a Changed hook.
 * Assigning user rewrites id_user and moves this row between the users' collections.
 */
#pragma warning disable 1591

namespace Db3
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
		/// One shared instance with an empty name serves every PropertyChanging raise, so listeners
		/// learn that the object will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _machine_name;
		
		private int _id_user;
		
		private EntityRef<user> _user;
		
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
			// Starts with no user loaded or assigned, so id_user can still be set directly.
			this._user = default(EntityRef<user>);
			OnCreated();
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
					// Once user has been loaded or assigned, the key belongs to that reference and
					// changing it here throws; change the user property instead.
					if (this._user.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_user_created_default_shortcuts_on_machine", Storage="_user", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				// Also runs when nothing was loaded or assigned yet, so assigning null to a new
				// object still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.user_created_default_shortcuts_on_machines.Remove(this);
					}
					// The reference is set before Add, so if adding calls back into this setter
					// with the same user, the guard sees no change and stops.
					this._user.Entity = value;
					if ((value != null))
					{
						value.user_created_default_shortcuts_on_machines.Add(this);
						// Writes the field and skips the id_user setter and its check; a user with
						// id 7 leaves id_user at 7, and only a "user" change event is raised.
						this._id_user = value.id;
					}
					else
					{
						// Clearing the user resets the key to 0.
						this._id_user = default(int);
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
}
#pragma warning restore 1591
