/*
 * Maps a dbo.fextension row, an extension string tied to a color, a tabble and an owning user2,
 * and exposes the rows of two other tables that point back at it. Each scalar setter ignores an
 * unchanged value and otherwise runs hook, PropertyChanging, write, PropertyChanged, hook. Each of
 * the three foreign keys pairs with a reference. Setting the reference updates the key and the
 * target's fextensions list, and once the reference is loaded or assigned, the key can no longer
 * be written on its own. The two child collections call private attach and detach methods on every
 * add or remove, which point each child's fextension back at this object or clear it.
 */
namespace Db4;

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.fextension")]
public partial class fextension : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// A single shared argument with an empty property name is enough because listeners only need
	/// to know that this object is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _id;
	
	private string _extension;
	
	private int _id_color;
	
	private int _id_tabble;
	
	private int _id_user_owner;
	
	/// <summary>
	/// Holds the combo_elem_fext rows whose id_fext equals this id; it is built in the constructor
	/// with callbacks, so it is never null.
	/// </summary>
	private EntitySet<combo_elem_fext> _combo_elem_fexts;
	
	private EntitySet<combo_elem_fext_neg> _combo_elem_fext_negs;
	
	private EntityRef<color> _color;
	
	private EntityRef<user2> _user2;
	
	private EntityRef<tabble> _tabble;
	
	public fextension()
	{
		// Wires both sets to the attach and detach methods below, so adding or removing a child
		// through either set also sets or clears that child's fextension.
		this._combo_elem_fexts = new EntitySet<combo_elem_fext>(new Action<combo_elem_fext>(this.attach_combo_elem_fexts), new Action<combo_elem_fext>(this.detach_combo_elem_fexts));
		this._combo_elem_fext_negs = new EntitySet<combo_elem_fext_neg>(new Action<combo_elem_fext_neg>(this.attach_combo_elem_fext_negs), new Action<combo_elem_fext_neg>(this.detach_combo_elem_fext_negs));
		// The three references start unloaded and unassigned, leaving id_color, id_tabble and
		// id_user_owner writable until each is loaded or assigned.
		this._color = default(EntityRef<color>);
		this._user2 = default(EntityRef<user2>);
		this._tabble = default(EntityRef<tabble>);
		OnCreated();
	}
	
	/// <summary>
	/// Identity column, so AutoSync brings back the database-assigned id after insert, and it stays
	/// 0 before then.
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
				// The hook gets the new extension before the field changes, while the old one can
				// still be read.
				this.OnextensionChanging(value);
				this.SendPropertyChanging();
				this._extension = value;
				this.SendPropertyChanged("extension");
				this.OnextensionChanged();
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
				// The color key is locked once the color reference is loaded or assigned. After
				// that, change it through color, which keeps both sides consistent.
				if (this._color.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.Onid_colorChanging(value);
				this.SendPropertyChanging();
				this._id_color = value;
				this.SendPropertyChanged("id_color");
				this.Onid_colorChanged();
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
				// Same lock as id_color, here guarding the tabble link.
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
				// Same lock for the owner key; set user2 instead once that reference is in use.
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
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fextension_combo_elem_fext", Storage="_combo_elem_fexts", ThisKey="id", OtherKey="id_fext")]
	public EntitySet<combo_elem_fext> combo_elem_fexts
	{
		get
		{
			return this._combo_elem_fexts;
		}
		set
		{
			// Assign replaces the set's contents with the given rows, and each removal or addition
			// passes through the detach and attach callbacks.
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
	
	/// <summary>
	/// Unlike user2 and tabble, this link has no DeleteOnNull, so clearing color zeroes id_color
	/// without marking the row for deletion.
	/// </summary>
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
			// Also entered when value equals the current entity but the reference was never
			// loaded, so a first assignment of null is recorded and zeroes the key.
			if (((previousValue != value) 
						|| (this._color.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// The entity is nulled before leaving the old color's list. A nested attempt
					// to set color to null then compares null with null on an assigned reference
					// and stops.
					this._color.Entity = null;
					previousValue.fextensions.Remove(this);
				}
				this._color.Entity = value;
				if ((value != null))
				{
					value.fextensions.Add(this);
					// Mirrors the key from the target, e.g. a color with id 3 gives id_color 3,
					// and null gives 0.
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
	
	/// <summary>
	/// Assigning null to user2 leaves the row to be deleted on submit, because of DeleteOnNull.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_fextension", Storage="_user2", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					previousValue.fextensions.Remove(this);
				}
				this._user2.Entity = value;
				if ((value != null))
				{
					value.fextensions.Add(this);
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
	
	/// <summary>
	/// Same pattern as user2: key id_tabble, reverse list fextensions, and deletion on submit when
	/// set to null.
	/// </summary>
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
	
	/// <summary>
	/// Called by the combo_elem_fexts set on add. It raises PropertyChanging first so the tracker
	/// records this object before the child is linked to it.
	/// </summary>
	private void attach_combo_elem_fexts(combo_elem_fext entity)
	{
		this.SendPropertyChanging();
		entity.fextension = this;
	}
	
	/// <summary>
	/// Called on removal from combo_elem_fexts, which clears the child's back-reference to this
	/// fextension.
	/// </summary>
	private void detach_combo_elem_fexts(combo_elem_fext entity)
	{
		this.SendPropertyChanging();
		entity.fextension = null;
	}
	
	/// <summary>
	/// Counterpart of attach_combo_elem_fexts for the negative set, whose rows link through
	/// id_fext_neg.
	/// </summary>
	private void attach_combo_elem_fext_negs(combo_elem_fext_neg entity)
	{
		this.SendPropertyChanging();
		entity.fextension = this;
	}
	
	/// <summary>
	/// Unlinks a removed combo_elem_fext_neg by clearing its fextension.
	/// </summary>
	private void detach_combo_elem_fext_negs(combo_elem_fext_neg entity)
	{
		this.SendPropertyChanging();
		entity.fextension = null;
	}

    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnextensionChanging(string value);
    partial void OnextensionChanged();
    partial void Onid_colorChanging(int value);
    partial void Onid_colorChanged();
    partial void Onid_tabbleChanging(int value);
    partial void Onid_tabbleChanged();
    partial void Onid_user_ownerChanging(int value);
    partial void Onid_user_ownerChanged();
}
