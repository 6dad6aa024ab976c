/*
 * Maps a dbo.file2 row: a path, a directory flag, a machine name, and keys into organization and
 * taggable. The row's own id comes from the database on insert. Every column setter returns early
 * on an equal value; otherwise it runs hook, PropertyChanging, write, PropertyChanged, hook. Each
 * key is paired with a reference. Assigning organization or taggable copies the target's id into
 * the key and moves this file between the targets' file2s lists. Direct key writes are accepted
 * only while the matching reference is unloaded and unassigned.
 */
namespace Db4;

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.file2")]
public partial class file2 : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Static and shared. Its empty property name signals a pending change to the object as a
	/// whole.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _id;
	
	private string _path;
	
	private bool _isDir;
	
	private string _machineName;
	
	private int _idTaggable;
	
	private int _idOrganization;
	
	private EntityRef<organization> _organization;
	
	private EntityRef<taggable> _taggable;
	
	public file2()
	{
		// Both references begin neither loaded nor assigned, so idOrganization and idTaggable can
		// be written directly at first.
		this._organization = default(EntityRef<organization>);
		this._taggable = default(EntityRef<taggable>);
		OnCreated();
	}
	
	/// <summary>
	/// Stays 0 on a new file2 until the database assigns the identity and AutoSync copies it back.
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
	/// Bit column surfaced as bool; for a bool the inequality test below makes assigning the
	/// current flag a no-op.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDir", DbType="Bit NOT NULL")]
	public bool isDir
	{
		get
		{
			return this._isDir;
		}
		set
		{
			if ((this._isDir != value))
			{
				this.OnisDirChanging(value);
				this.SendPropertyChanging();
				this._isDir = value;
				this.SendPropertyChanged("isDir");
				this.OnisDirChanged();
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
				// The hook receives the new machine name while _machineName still holds the
				// previous one.
				this.OnmachineNameChanging(value);
				this.SendPropertyChanging();
				this._machineName = value;
				this.SendPropertyChanged("machineName");
				this.OnmachineNameChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTaggable", DbType="Int NOT NULL")]
	public int idTaggable
	{
		get
		{
			return this._idTaggable;
		}
		set
		{
			if ((this._idTaggable != value))
			{
				// Raises ForeignKeyReferenceAlreadyHasValueException when taggable is loaded or
				// assigned, because the key would then contradict the reference.
				if (this._taggable.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnidTaggableChanging(value);
				this.SendPropertyChanging();
				this._idTaggable = value;
				this.SendPropertyChanged("idTaggable");
				this.OnidTaggableChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrganization", DbType="Int NOT NULL")]
	public int idOrganization
	{
		get
		{
			return this._idOrganization;
		}
		set
		{
			if ((this._idOrganization != value))
			{
				// Same rule for the organization key; change the organization reference instead
				// once it is in use.
				if (this._organization.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnidOrganizationChanging(value);
				this.SendPropertyChanging();
				this._idOrganization = value;
				this.SendPropertyChanged("idOrganization");
				this.OnidOrganizationChanged();
			}
		}
	}
	
	/// <summary>
	/// DeleteOnNull makes a file2 whose organization is set to null a deletion on submit.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_file2", Storage="_organization", ThisKey="idOrganization", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
	public organization organization
	{
		get
		{
			return this._organization.Entity;
		}
		set
		{
			organization previousValue = this._organization.Entity;
			// A never-loaded reference passes this check even for an equal value, so a first null
			// assignment still marks it assigned and sets idOrganization to 0.
			if (((previousValue != value) 
						|| (this._organization.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Clearing the stored organization before leaving its list turns any nested
					// null assignment into a no-op instead of a recursion.
					this._organization.Entity = null;
					previousValue.file2s.Remove(this);
				}
				this._organization.Entity = value;
				if ((value != null))
				{
					value.file2s.Add(this);
					// Takes the organization's id, e.g. an organization with id 9 gives
					// idOrganization 9. The else branch resets the key to 0.
					this._idOrganization = value.id;
				}
				else
				{
					this._idOrganization = default(int);
				}
				this.SendPropertyChanged("organization");
			}
		}
	}
	
	/// <summary>
	/// Also DeleteOnNull: setting taggable to null marks this file2 for deletion when changes are
	/// submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_file2", Storage="_taggable", ThisKey="idTaggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					// Dropping the old entity first means a callback that sets taggable to null
					// again compares null with null and leaves at once.
					this._taggable.Entity = null;
					previousValue.file2s.Remove(this);
				}
				this._taggable.Entity = value;
				if ((value != null))
				{
					value.file2s.Add(this);
					// Copies the taggable's id; a null assignment takes the else branch and stores
					// 0.
					this._idTaggable = value.id;
				}
				else
				{
					this._idTaggable = default(int);
				}
				this.SendPropertyChanged("taggable");
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Lets a tracker copy original values before a setter writes; with no subscribers the call has
	/// no effect.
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
    partial void OnpathChanging(string value);
    partial void OnpathChanged();
    partial void OnisDirChanging(bool value);
    partial void OnisDirChanged();
    partial void OnmachineNameChanging(string value);
    partial void OnmachineNameChanged();
    partial void OnidTaggableChanging(int value);
    partial void OnidTaggableChanged();
    partial void OnidOrganizationChanging(int value);
    partial void OnidOrganizationChanged();
}
