/*
 * Maps three tables for LINQ to SQL: dbo.tabble, plus two link tables that point at it.
 * tabble_is_child_of_tag_for_user joins a tag parent to a tabble child. tabble_last_opened_by_user
 * joins a user2 to a tabble and stores a last-opened time. Every setter raises PropertyChanging
 * before writing its field and PropertyChanged after, so a change tracker listening to these
 * events can record original values. tabble owns one EntitySet per child table, and its attach and
 * detach callbacks set or clear each child's tabble reference. The link classes hold EntityRef
 * fields for their parents and keep each integer foreign key in step with the referenced entity.
 */
namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble")]
	public partial class tabble : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args instance with an empty property name is shared by every PropertyChanging
		/// raise in this class, so no allocation happens per change. Listeners learn only that
		/// something on this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _time_created;
		
		/// <summary>
		/// One EntitySet per child table follows. Each holds the child rows whose key column
		/// matches this id, as the Association attribute on its property declares.
		/// </summary>
		private EntitySet<fextension> _fextensions;
		
		private EntitySet<fshortcut2> _fshortcut2s;
		
		private EntitySet<isafolder> _isafolders;
		
		private EntitySet<istagged> _istaggeds;
		
		private EntitySet<isurl> _isurls;
		
		private EntitySet<tabble_is_child_of_tag_for_user> _tabble_is_child_of_tag_for_users;
		
		private EntitySet<tabble_last_opened_by_user> _tabble_last_opened_by_users;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are partial hooks. When no other part of the class implements one, the compiler drops
    /// its calls, so they cost nothing by default.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Ontime_createdChanging(System.DateTime value);
    partial void Ontime_createdChanged();
    #endregion
		public tabble()
		{
			// Each set gets attach and detach callbacks. Adding a child to a collection here
			// points the child's tabble reference at this entity, and removing it clears that
			// reference.
			this._fextensions = new EntitySet<fextension>(new Action<fextension>(this.attach_fextensions), new Action<fextension>(this.detach_fextensions));
			this._fshortcut2s = new EntitySet<fshortcut2>(new Action<fshortcut2>(this.attach_fshortcut2s), new Action<fshortcut2>(this.detach_fshortcut2s));
			this._isafolders = new EntitySet<isafolder>(new Action<isafolder>(this.attach_isafolders), new Action<isafolder>(this.detach_isafolders));
			this._istaggeds = new EntitySet<istagged>(new Action<istagged>(this.attach_istaggeds), new Action<istagged>(this.detach_istaggeds));
			this._isurls = new EntitySet<isurl>(new Action<isurl>(this.attach_isurls), new Action<isurl>(this.detach_isurls));
			this._tabble_is_child_of_tag_for_users = new EntitySet<tabble_is_child_of_tag_for_user>(new Action<tabble_is_child_of_tag_for_user>(this.attach_tabble_is_child_of_tag_for_users), new Action<tabble_is_child_of_tag_for_user>(this.detach_tabble_is_child_of_tag_for_users));
			this._tabble_last_opened_by_users = new EntitySet<tabble_last_opened_by_user>(new Action<tabble_last_opened_by_user>(this.attach_tabble_last_opened_by_users), new Action<tabble_last_opened_by_user>(this.detach_tabble_last_opened_by_users));
			// Runs after all sets exist, so an OnCreated implementation can already use them.
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity key on insert, and AutoSync.OnInsert copies it back
		/// into _id after submit. A new entity reads 0 until then.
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
				// Equal values return early, so reassigning the current id raises no events and is
				// not tracked as a change.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// Changing is raised before the field is written so a listener can still
					// capture the old value. Moving the write above it would hand the tracker the
					// new value as the original.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_created", DbType="DateTime NOT NULL")]
		public System.DateTime time_created
		{
			get
			{
				return this._time_created;
			}
			set
			{
				if ((this._time_created != value))
				{
					this.Ontime_createdChanging(value);
					this.SendPropertyChanging();
					this._time_created = value;
					this.SendPropertyChanged("time_created");
					this.Ontime_createdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fextension", Storage="_fextensions", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<fextension> fextensions
		{
			get
			{
				return this._fextensions;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field.
				// That way the attach and detach callbacks wired in the constructor keep firing
				// for the new members.
				this._fextensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fshortcut2", Storage="_fshortcut2s", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<fshortcut2> fshortcut2s
		{
			get
			{
				return this._fshortcut2s;
			}
			set
			{
				this._fshortcut2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_isafolder", Storage="_isafolders", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<isafolder> isafolders
		{
			get
			{
				return this._isafolders;
			}
			set
			{
				this._isafolders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_istagged", Storage="_istaggeds", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<istagged> istaggeds
		{
			get
			{
				return this._istaggeds;
			}
			set
			{
				this._istaggeds.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_isurl", Storage="_isurls", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<isurl> isurls
		{
			get
			{
				return this._isurls;
			}
			set
			{
				this._isurls.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other sets, this one joins on id_tabble_child, the child column of the tag
		/// link table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_tabble_is_child_of_tag_for_user", Storage="_tabble_is_child_of_tag_for_users", ThisKey="id", OtherKey="id_tabble_child")]
		public EntitySet<tabble_is_child_of_tag_for_user> tabble_is_child_of_tag_for_users
		{
			get
			{
				return this._tabble_is_child_of_tag_for_users;
			}
			set
			{
				this._tabble_is_child_of_tag_for_users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_tabble_last_opened_by_user", Storage="_tabble_last_opened_by_users", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<tabble_last_opened_by_user> tabble_last_opened_by_users
		{
			get
			{
				return this._tabble_last_opened_by_users;
			}
			set
			{
				this._tabble_last_opened_by_users.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invokes handlers with the shared empty-name args. Does nothing when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates fresh args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to _fextensions: it signals that this entity is changing,
		/// then sets the child's back-reference. Every attach/detach pair below follows the same
		/// pattern for its own set.
		/// </summary>
		private void attach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		/// <summary>
		/// Mirrors attach: after signalling the change, it clears the child's reference to null.
		/// </summary>
		private void detach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_fshortcut2s(fshortcut2 entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_fshortcut2s(fshortcut2 entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		/// <summary>
		/// When the add starts from the link's own tabble setter, that setter has already stored
		/// this entity. The assignment here then finds no change and returns at once.
		/// </summary>
		private void attach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		/// <summary>
		/// When the removal starts from the link's tabble setter, that setter has already cleared
		/// its reference to null. Assigning null here then changes nothing, and the setter does not
		/// run its body again.
		/// </summary>
		private void detach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_tabble_last_opened_by_users(tabble_last_opened_by_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_tabble_last_opened_by_users(tabble_last_opened_by_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble_is_child_of_tag_for_user")]
	public partial class tabble_is_child_of_tag_for_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		/// <summary>
		/// Key of the parent tag row. id_tabble_child below is the key of the child tabble row, and
		/// both are kept in step with the _tag and _tabble references.
		/// </summary>
		private int _id_tag_parent;
		
		private int _id_tabble_child;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on these EntityRef fields turns true once an entity is loaded
		/// through them or assigned by a setter. The key setters check it.
		/// </summary>
		private EntityRef<tabble> _tabble;
		
		private EntityRef<tag> _tag;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void Onid_tag_parentChanging(int value);
    partial void Onid_tag_parentChanged();
    partial void Onid_tabble_childChanging(int value);
    partial void Onid_tabble_childChanged();
    #endregion
		public tabble_is_child_of_tag_for_user()
		{
			// default(EntityRef) is an empty reference with nothing loaded or assigned. The key
			// columns can therefore still be set directly until a parent is attached.
			this._tabble = default(EntityRef<tabble>);
			this._tag = default(EntityRef<tag>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag_parent", DbType="Int NOT NULL")]
		public int id_tag_parent
		{
			get
			{
				return this._id_tag_parent;
			}
			set
			{
				if ((this._id_tag_parent != value))
				{
					// Once a tag is loaded or assigned, the key must come from that entity.
					// Changing it here would leave key and reference disagreeing, so the setter
					// throws and the change has to go through the tag property.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_tag_parentChanging(value);
					this.SendPropertyChanging();
					this._id_tag_parent = value;
					this.SendPropertyChanged("id_tag_parent");
					this.Onid_tag_parentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble_child", DbType="Int NOT NULL")]
		public int id_tabble_child
		{
			get
			{
				return this._id_tabble_child;
			}
			set
			{
				if ((this._id_tabble_child != value))
				{
					// Same guard as id_tag_parent, checked against the _tabble reference instead.
					if (this._tabble.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_tabble_childChanging(value);
					this.SendPropertyChanging();
					this._id_tabble_child = value;
					this.SendPropertyChanged("id_tabble_child");
					this.Onid_tabble_childChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the link row
		/// on submit rather than keep a row with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_tabble_is_child_of_tag_for_user", Storage="_tabble", ThisKey="id_tabble_child", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tabble tabble
		{
			get
			{
				return this._tabble.Entity;
			}
			set
			{
				tabble previousValue = this._tabble.Entity;
				// The body runs when the parent changes, or when nothing has been loaded or
				// assigned yet. Because of the second case, even a first assignment of null marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs tabble's
						// detach callback, which sets this property to null. With the reference
						// already null and assigned, that nested call exits at the check above
						// instead of repeating the removal.
						this._tabble.Entity = null;
						previousValue.tabble_is_child_of_tag_for_users.Remove(this);
					}
					// Stored before Add for the same reason: the attach callback assigns this
					// property back, and it must find the value already in place.
					this._tabble.Entity = value;
					if ((value != null))
					{
						value.tabble_is_child_of_tag_for_users.Add(this);
						// The key is written to the field, not through id_tabble_child, whose
						// setter would throw now that the reference is assigned. Assigning a
						// tabble whose id is 7 sets the key to 7, and assigning null sets it to 0.
						this._id_tabble_child = value.id;
					}
					else
					{
						this._id_tabble_child = default(int);
					}
					this.SendPropertyChanged("tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tabble_is_child_of_tag_for_user", Storage="_tag", ThisKey="id_tag_parent", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tag tag
		{
			get
			{
				return this._tag.Entity;
			}
			set
			{
				// Same sequence as the tabble setter, applied to the tag reference, the tag's
				// tabble_is_child_of_tag_for_users set and the id_tag_parent key.
				tag previousValue = this._tag.Entity;
				if (((previousValue != value) 
							|| (this._tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tag.Entity = null;
						previousValue.tabble_is_child_of_tag_for_users.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.tabble_is_child_of_tag_for_users.Add(this);
						this._id_tag_parent = value.id;
					}
					else
					{
						// A null tag leaves the key at 0, and DeleteOnNull marks the row for
						// deletion on submit.
						this._id_tag_parent = default(int);
					}
					this.SendPropertyChanged("tag");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble_last_opened_by_user")]
	public partial class tabble_last_opened_by_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Foreign key to the tabble row. The primary key id is declared after the other columns.
		/// </summary>
		private int _id_tabble;
		
		private int _id_user;
		
		/// <summary>
		/// Plain DateTime column with no key guard; nothing in this class sets it automatically.
		/// </summary>
		private System.DateTime _time_last_opened;
		
		private int _id;
		
		/// <summary>
		/// References to the two parent rows. Each guards its key column the same way as in
		/// tabble_is_child_of_tag_for_user.
		/// </summary>
		private EntityRef<user2> _user2;
		
		private EntityRef<tabble> _tabble;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onid_tabbleChanging(int value);
    partial void Onid_tabbleChanged();
    partial void Onid_userChanging(int value);
    partial void Onid_userChanged();
    partial void Ontime_last_openedChanging(System.DateTime value);
    partial void Ontime_last_openedChanged();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    #endregion
		public tabble_last_opened_by_user()
		{
			this._user2 = default(EntityRef<user2>);
			this._tabble = default(EntityRef<tabble>);
			OnCreated();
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
					// Throws once _tabble is loaded or assigned. Set the tabble property instead
					// so the key follows the entity.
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
					// Throws once _user2 is loaded or assigned. Set the user2 property instead so
					// the key follows the entity.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_last_opened", DbType="DateTime NOT NULL")]
		public System.DateTime time_last_opened
		{
			get
			{
				return this._time_last_opened;
			}
			set
			{
				if ((this._time_last_opened != value))
				{
					this.Ontime_last_openedChanging(value);
					this.SendPropertyChanging();
					this._time_last_opened = value;
					this.SendPropertyChanged("time_last_opened");
					this.Ontime_last_openedChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity key filled by the database on insert and read back by AutoSync. The other three
		/// columns are ordinary values.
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
		
		/// <summary>
		/// As with tabble, setting null here makes DeleteOnNull delete this row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tabble_last_opened_by_user", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				// Follows the same clear-then-remove and set-then-add order as the other reference
				// setters. This keeps user2's tabble_last_opened_by_users set and _id_user
				// consistent with the reference.
				user2 previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.tabble_last_opened_by_users.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.tabble_last_opened_by_users.Add(this);
						this._id_user = value.id;
					}
					else
					{
						// A null user gives key 0.
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_tabble_last_opened_by_user", Storage="_tabble", ThisKey="id_tabble", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tabble tabble
		{
			get
			{
				return this._tabble.Entity;
			}
			set
			{
				// When the add comes from here, tabble's attach callback assigns this property
				// back. The entity is already stored by then, so the nested call returns at the
				// check.
				tabble previousValue = this._tabble.Entity;
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tabble.Entity = null;
						previousValue.tabble_last_opened_by_users.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null))
					{
						value.tabble_last_opened_by_users.Add(this);
						// Moving the row from a tabble with id 3 to one with id 5 removes it from
						// the first set and adds it to the second. _id_tabble ends at 5.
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
		/// Same null-guarded raise as in tabble. The two link classes share no base class, so each
		/// carries its own copy.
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
	}
}
#pragma warning restore 1591
