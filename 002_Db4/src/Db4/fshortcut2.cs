/*
 * Maps a dbo.fshortcut2 row: a machine name, a path, a readable name, and keys for its tabble and
 * owning user2. The id is database-generated. Each column setter does nothing on an equal value
 * and otherwise calls the Changing hook, raises PropertyChanging, writes, raises PropertyChanged
 * and calls the Changed hook. Both keys are tied to references. Assigning user2 or tabble writes
 * the matching key and updates the target's fshortcut2s list, while a direct key write throws once
 * its reference is loaded or assigned.
 */
namespace Db4;

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.fshortcut2")]
public partial class fshortcut2 : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Reused for every PropertyChanging raised by any shortcut; no member name is given.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _id;
	
	private string _machineName;
	
	private string _path;
	
	private string _readable_name;
	
	private int _id_tabble;
	
	private int _id_user_owner;
	
	private EntityRef<user2> _user2;
	
	private EntityRef<tabble> _tabble;
	
	public fshortcut2()
	{
		// Neither reference is loaded or assigned yet, which keeps id_user_owner and id_tabble
		// directly writable for now.
		this._user2 = default(EntityRef<user2>);
		this._tabble = default(EntityRef<tabble>);
		OnCreated();
	}
	
	/// <summary>
	/// Filled by the database identity on insert and read back by AutoSync, so it reads 0 before
	/// then.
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
				this.OnmachineNameChanging(value);
				this.SendPropertyChanging();
				this._machineName = value;
				this.SendPropertyChanged("machineName");
				this.OnmachineNameChanged();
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
				this.OnpathChanging(value);
				this.SendPropertyChanging();
				this._path = value;
				this.SendPropertyChanged("path");
				this.OnpathChanged();
			}
		}
	}
	
	/// <summary>
	/// Stored in a 200-character column, shorter than path's 255 or machineName's 250.
	/// </summary>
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
				// Called before the field changes, so the hook can see both the stored and the
				// incoming readable name.
				this.Onreadable_nameChanging(value);
				this.SendPropertyChanging();
				this._readable_name = value;
				this.SendPropertyChanged("readable_name");
				this.Onreadable_nameChanged();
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
				// Rejects a direct write of the tabble key once the tabble reference has been
				// loaded or assigned; assign tabble instead.
				if (this._tabble.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.Onid_tabbleChanging(value);
				this.SendPropertyChanging();
				this._id_tabble = value;
				this.SendPropertyChanged("id_tabble");
				this.Onid_tabbleChanged();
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
				// The same guard for the owner key, tied to the user2 reference.
				if (this._user2.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.Onid_user_ownerChanging(value);
				this.SendPropertyChanging();
				this._id_user_owner = value;
				this.SendPropertyChanged("id_user_owner");
				this.Onid_user_ownerChanged();
			}
		}
	}
	
	/// <summary>
	/// DeleteOnNull: a shortcut whose user2 becomes null is deleted on the next submit.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_fshortcut2", Storage="_user2", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
	public user2 user2
	{
		get
		{
			return this._user2.Entity;
		}
		set
		{
			user2 previousValue = this._user2.Entity;
			// Entered when the owner differs, and also on the first assignment to a never-loaded
			// reference even if the value is null, so the reference becomes assigned.
			if (((previousValue != value) 
						|| (this._user2.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Clearing _user2 before removing this shortcut from the old owner's list
					// makes a nested null assignment stop at the equality check.
					this._user2.Entity = null;
					previousValue.fshortcut2s.Remove(this);
				}
				this._user2.Entity = value;
				if ((value != null))
				{
					value.fshortcut2s.Add(this);
					// Copies the new owner's id, e.g. a user2 with id 4 gives id_user_owner 4.
					// Null instead resets the key to 0.
					this._id_user_owner = value.id;
				}
				else
				{
					this._id_user_owner = default(int);
				}
				this.SendPropertyChanged("user2");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fshortcut2", Storage="_tabble", ThisKey="id_tabble", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
	public tabble tabble
	{
		get
		{
			return this._tabble.Entity;
		}
		set
		{
			tabble previousValue = this._tabble.Entity;
			// Same entry rule as user2: a changed target, or any first assignment to an unloaded
			// tabble reference.
			if (((previousValue != value) 
						|| (this._tabble.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// The old tabble is detached in this order so a callback clearing tabble again
					// finds nothing to do.
					this._tabble.Entity = null;
					previousValue.fshortcut2s.Remove(this);
				}
				this._tabble.Entity = value;
				if ((value != null))
				{
					value.fshortcut2s.Add(this);
					// Takes the tabble's id, e.g. 2 for a tabble with id 2. The else branch stores
					// 0 when tabble is cleared.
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
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Notifies listeners ahead of any write so original values can be captured; it is skipped when
	/// the event has no handlers.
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

    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnmachineNameChanging(string value);
    partial void OnmachineNameChanged();
    partial void OnpathChanging(string value);
    partial void OnpathChanged();
    partial void Onreadable_nameChanging(string value);
    partial void Onreadable_nameChanged();
    partial void Onid_tabbleChanging(int value);
    partial void Onid_tabbleChanged();
    partial void Onid_user_ownerChanging(int value);
    partial void Onid_user_ownerChanged();
}
