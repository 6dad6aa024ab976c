/*
 * Maps dbo.sync_folder_group as an updatable LINQ to SQL entity that reports changes through
 * INotifyPropertyChanging and INotifyPropertyChanged. Each setter raises PropertyChanging before
 * it writes, so the DataContext can copy the original values first, and then raises
 * PropertyChanged. A group links to many synced_folder rows through id_group, and to one user
 * through id_user_owner. The two sides of each link are kept in step by the attach and detach
 * callbacks and by the user setter.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sync_folder_group")]
	public class sync_folder_group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, empty-name argument object is reused for every PropertyChanging event
		/// instead of allocating one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private System.Nullable<int> _id_user_owner;
		
		private EntitySet<synced_folder> _synced_folders;
		
		private EntityRef<user> _user;
		
		public sync_folder_group()
		{
			// The callbacks run when a folder is added to or removed from the set, and they point
			// that folder's back-reference at this group or clear it.
			this._synced_folders = new EntitySet<synced_folder>(new Action<synced_folder>(this.attach_synced_folders), new Action<synced_folder>(this.detach_synced_folders));
			this._user = default(EntityRef<user>);
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync OnInsert reads it back into _id after
		/// an insert succeeds.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user_owner", DbType="Int")]
		public System.Nullable<int> id_user_owner
		{
			get
			{
				return this._id_user_owner;
			}
			set
			{
				if ((this._id_user_owner != value))
				{
					// Once the user reference is loaded or assigned, setting the raw key throws;
					// change the owner through the user property instead so the key and the
					// reference cannot disagree.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sync_folder_group_synced_folder", Storage="_synced_folders", ThisKey="id", OtherKey="id_group")]
		public EntitySet<synced_folder> synced_folders
		{
			get
			{
				return this._synced_folders;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the object,
				// so the attach and detach callbacks run for the items.
				this._synced_folders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_sync_folder_group", Storage="_user", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE")]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// equals the current value, null included.
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, and the new value is set
						// before the Add; if the user side calls back into this setter, it then
						// finds nothing to change and stops.
						this._user.Entity = null;
						previousValue.sync_folder_groups.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.sync_folder_groups.Add(this);
						// The key is written to the field directly, so it skips the exception
						// check above; moving a group to user id 7 sets _id_user_owner to 7, and
						// null clears it.
						this._id_user_owner = value.id;
					}
					else
					{
						this._id_user_owner = default(Nullable<int>);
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
		
		private void attach_synced_folders(synced_folder entity)
		{
			this.SendPropertyChanging();
			// The back-reference is set on the folder itself, so the folder's own setter keeps its
			// key in step with this group.
			entity.sync_folder_group = this;
		}
		
		private void detach_synced_folders(synced_folder entity)
		{
			this.SendPropertyChanging();
			entity.sync_folder_group = null;
		}
	}
}
#pragma warning restore 1591
