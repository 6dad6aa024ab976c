/*
 * Maps a dbo.computer row: a machine name, a last-used timestamp and the key of the owning user2,
 * with its own id filled by the database on insert. Column setters skip all work for an unchanged
 * value. Otherwise they call the Changing hook, PropertyChanging, the write, PropertyChanged and
 * the Changed hook, in that order. idUser and the user2 reference form one link. Assigning the
 * reference rewrites the key and moves this computer between owners' computers lists, while a
 * direct key write is refused once the reference is loaded or assigned.
 */
namespace Db4;

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.computer")]
public partial class computer : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// One static instance with an empty name, reused for every change notification from any
	/// computer.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _id;
	
	private string _machine_name;
	
	private int _idUser;
	
	private System.DateTime _dateLastUsed;
	
	private EntityRef<user2> _user2;
	
	public computer()
	{
		// Starts the owner reference as neither loaded nor assigned, which is the only state in
		// which idUser accepts direct writes.
		this._user2 = default(EntityRef<user2>);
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUser", DbType="Int NOT NULL")]
	public int idUser
	{
		get
		{
			return this._idUser;
		}
		set
		{
			if ((this._idUser != value))
			{
				// Changing the owner key while a user2 is loaded or assigned throws, so that the
				// key and the reference cannot disagree.
				if (this._user2.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnidUserChanging(value);
				this.SendPropertyChanging();
				this._idUser = value;
				this.SendPropertyChanged("idUser");
				this.OnidUserChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateLastUsed", DbType="DateTime NOT NULL")]
	public System.DateTime dateLastUsed
	{
		get
		{
			return this._dateLastUsed;
		}
		set
		{
			if ((this._dateLastUsed != value))
			{
				this.OndateLastUsedChanging(value);
				this.SendPropertyChanging();
				this._dateLastUsed = value;
				this.SendPropertyChanged("dateLastUsed");
				this.OndateLastUsedChanged();
			}
		}
	}
	
	/// <summary>
	/// DeleteOnNull means that clearing the owner schedules this computer for deletion on submit.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_computer", Storage="_user2", ThisKey="idUser", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
	public user2 user2
	{
		get
		{
			return this._user2.Entity;
		}
		set
		{
			user2 previousValue = this._user2.Entity;
			// A reference that has never been loaded still enters this block even when value
			// matches, so assigning null to it marks it as assigned and zeroes the key.
			if (((previousValue != value) 
						|| (this._user2.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Nulling the stored entity first makes any nested assignment of null from the
					// old owner's list a no-op.
					this._user2.Entity = null;
					previousValue.computers.Remove(this);
				}
				this._user2.Entity = value;
				if ((value != null))
				{
					value.computers.Add(this);
					// Takes the new owner's id, e.g. 5 for a user2 whose id is 5. Assigning null
					// below resets idUser to 0.
					this._idUser = value.id;
				}
				else
				{
					this._idUser = default(int);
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
			// Skipped when nothing listens; the tracker uses this event to snapshot values before
			// a change.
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
    partial void Onmachine_nameChanging(string value);
    partial void Onmachine_nameChanged();
    partial void OnidUserChanging(int value);
    partial void OnidUserChanged();
    partial void OndateLastUsedChanging(System.DateTime value);
    partial void OndateLastUsedChanged();
}
