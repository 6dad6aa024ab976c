/*
 * LINQ to SQL entity classes that map four database tables to objects whose property setters raise
 * PropertyChanging before and PropertyChanged after a value really changes, so a change tracker
 * can snapshot and detect edits. The classes holding a foreign key keep both an EntityRef to the
 * parent and the raw key integer. Assigning the reference updates the parent's collection and
 * copies the parent's id into the key. Once the reference is loaded or assigned, writing the key
 * directly throws. tabble owns seven EntitySet collections whose attach and detach callbacks set
 * or clear each child's back-reference, which keeps both ends of an association in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.synced_folder")]
	public class synced_folder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call; listeners learn that something is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _diskId;
		
		private string _partial_path;
		
		private int _id_group;
		
		private EntityRef<sync_folder_group> _sync_folder_group;

		public synced_folder()
		{
			// A default EntityRef reports HasLoadedOrAssignedValue as false, which is what lets
			// the id_group setter accept raw key writes until a parent is loaded or assigned.
			this._sync_folder_group = default(EntityRef<sync_folder_group>);
		}
		
		/// <summary>
		/// The database generates this identity value; AutoSync.OnInsert reads it back into _id
		/// after an insert, so a new object reads 0 until then.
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
				// Because of the inequality guard, assigning the current value raises no events
				// and does not mark the object as changed.
				if ((this._id != value))
				{
					// The changing notification must come before the field write so a tracker can
					// capture the original value first.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diskId", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string diskId
		{
			get
			{
				return this._diskId;
			}
			set
			{
				// For strings != compares contents, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._diskId != value))
				{
					this.SendPropertyChanging();
					this._diskId = value;
					this.SendPropertyChanged("diskId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partial_path", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string partial_path
		{
			get
			{
				return this._partial_path;
			}
			set
			{
				if ((this._partial_path != value))
				{
					this.SendPropertyChanging();
					this._partial_path = value;
					this.SendPropertyChanged("partial_path");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the parent group's id; it is written either directly here or indirectly
		/// through the sync_folder_group setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_group", DbType="Int NOT NULL")]
		public int id_group
		{
			get
			{
				return this._id_group;
			}
			set
			{
				if ((this._id_group != value))
				{
					// After the parent reference is known, a direct key change would leave the key
					// and the reference disagreeing, so it is refused with
					// ForeignKeyReferenceAlreadyHasValueException and changes must go through
					// sync_folder_group.
					if (this._sync_folder_group.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_group = value;
					this.SendPropertyChanged("id_group");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that clearing this reference marks the row for deletion on submit
		/// instead of leaving an orphan with key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sync_folder_group_synced_folder", Storage="_sync_folder_group", ThisKey="id_group", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public sync_folder_group sync_folder_group
		{
			get
			{
				return this._sync_folder_group.Entity;
			}
			set
			{
				sync_folder_group previousValue = this._sync_folder_group.Entity;
				// The second condition lets the first assignment proceed even when the value
				// matches: on a new object, assigning null finds previousValue null but
				// HasLoadedOrAssignedValue false, so it still records the reference as assigned
				// and sets _id_group to 0.
				if (((previousValue != value) 
							|| (this._sync_folder_group.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection, so a callback that sets this property to null again finds
						// nothing changed and returns.
						this._sync_folder_group.Entity = null;
						previousValue.synced_folders.Remove(this);
					}
					// Assigned before Add so that a callback from the collection that sets this
					// property to the same parent finds previousValue equal to value and does
					// nothing.
					this._sync_folder_group.Entity = value;
					if ((value != null))
					{
						value.synced_folders.Add(this);
						// Example: assigning a group whose id is 7 sets _id_group to 7 directly,
						// so only "sync_folder_group" is announced, never "id_group".
						this._id_group = value.id;
					}
					else
					{
						this._id_group = default(int);
					}
					this.SendPropertyChanged("sync_folder_group");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook notifications; the null check skips raising when nobody
		/// has subscribed.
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
				// Unlike the changing event, each call allocates new args carrying the property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Parent entity referenced by the id_tabble or id_tabble_child key of several child tables,
	/// holding one collection per association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble")]
	public class tabble : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _time_created;
		
		private EntitySet<fextension> _fextensions;
		
		private EntitySet<fshortcut> _fshortcuts;
		
		private EntitySet<isafolder> _isafolders;
		
		private EntitySet<istagged> _istaggeds;
		
		private EntitySet<isurl> _isurls;
		
		private EntitySet<tabble_is_child_of_tag_for_user> _tabble_is_child_of_tag_for_users;
		
		private EntitySet<tabble_last_opened_by_user> _tabble_last_opened_by_users;

		public tabble()
		{
			// Each EntitySet gets an attach callback for items added and a detach callback for
			// items removed; these keep each child's tabble reference in step with membership.
			this._fextensions = new EntitySet<fextension>(new Action<fextension>(this.attach_fextensions), new Action<fextension>(this.detach_fextensions));
			this._fshortcuts = new EntitySet<fshortcut>(new Action<fshortcut>(this.attach_fshortcuts), new Action<fshortcut>(this.detach_fshortcuts));
			this._isafolders = new EntitySet<isafolder>(new Action<isafolder>(this.attach_isafolders), new Action<isafolder>(this.detach_isafolders));
			this._istaggeds = new EntitySet<istagged>(new Action<istagged>(this.attach_istaggeds), new Action<istagged>(this.detach_istaggeds));
			this._isurls = new EntitySet<isurl>(new Action<isurl>(this.attach_isurls), new Action<isurl>(this.detach_isurls));
			this._tabble_is_child_of_tag_for_users = new EntitySet<tabble_is_child_of_tag_for_user>(new Action<tabble_is_child_of_tag_for_user>(this.attach_tabble_is_child_of_tag_for_users), new Action<tabble_is_child_of_tag_for_user>(this.detach_tabble_is_child_of_tag_for_users));
			this._tabble_last_opened_by_users = new EntitySet<tabble_last_opened_by_user>(new Action<tabble_last_opened_by_user>(this.attach_tabble_last_opened_by_users), new Action<tabble_last_opened_by_user>(this.detach_tabble_last_opened_by_users));
		}
		
		/// <summary>
		/// Identity key filled by the database and read back on insert; children copy this value
		/// into their own key when their tabble reference is assigned.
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
		
		/// <summary>
		/// DateTime is a struct, so an unset value is DateTime.MinValue, which lies below the SQL
		/// DateTime range; it must be set before insert.
		/// </summary>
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
					this.SendPropertyChanging();
					this._time_created = value;
					this.SendPropertyChanged("time_created");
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
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks wired in the constructor keep running for items removed and added.
				this._fextensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tabble_fshortcut", Storage="_fshortcuts", ThisKey="id", OtherKey="id_tabble")]
		public EntitySet<fshortcut> fshortcuts
		{
			get
			{
				return this._fshortcuts;
			}
			set
			{
				this._fshortcuts.Assign(value);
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
		/// Unlike the other collections, this association matches id against the child's
		/// id_tabble_child column.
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
		/// Runs when an item is added to fextensions; raises a changing notice on this tabble, then
		/// points the item back at it so both ends agree.
		/// </summary>
		private void attach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		/// <summary>
		/// Runs when an item is removed; clearing the item's reference is what lets its own setter
		/// update or delete the child row.
		/// </summary>
		private void detach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		private void attach_fshortcuts(fshortcut entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		private void detach_fshortcuts(fshortcut entity)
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
		/// Setting entity.tabble runs the child's setter shown in this file, which stores this
		/// tabble and copies its id into id_tabble_child.
		/// </summary>
		private void attach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = this;
		}
		
		/// <summary>
		/// The child's tabble association has DeleteOnNull, so removing a link row from this
		/// collection marks it for deletion on submit.
		/// </summary>
		private void detach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tabble = null;
		}
		
		/// <summary>
		/// Setting entity.tabble runs that class's setter, which copies this tabble's id into
		/// id_tabble.
		/// </summary>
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

	/// <summary>
	/// Link row whose primary key is the three columns id_tag_parent, id_tabble_child and id_user
	/// together, so one pair of tag and tabble may appear once per user.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble_is_child_of_tag_for_user")]
	public class tabble_is_child_of_tag_for_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_tag_parent;
		
		private int _id_tabble_child;
		
		private int _id_user;
		
		private EntityRef<tabble> _tabble;
		
		private EntityRef<tag> _tag;

		public tabble_is_child_of_tag_for_user()
		{
			this._tabble = default(EntityRef<tabble>);
			this._tag = default(EntityRef<tag>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag_parent", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// The key is refused once the tag reference is loaded or assigned; the tag
					// setter is then the only path to change it.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tag_parent = value;
					this.SendPropertyChanged("id_tag_parent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble_child", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._tabble.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tabble_child = value;
					this.SendPropertyChanged("id_tabble_child");
				}
			}
		}
		
		/// <summary>
		/// id_user takes part in the key but has no association here, so it has no reference guard
		/// and can be set freely.
		/// </summary>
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
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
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
				// Same pattern as the other reference setters: proceed when the tabble differs or
				// when no tabble has been loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove because tabble's detach callback sets this
						// property to null; the re-entrant call then sees null equal to null with
						// a loaded value and returns.
						this._tabble.Entity = null;
						previousValue.tabble_is_child_of_tag_for_users.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null))
					{
						// tabble's attach callback sets this property back to value; since Entity
						// already holds value, that nested call changes nothing.
						value.tabble_is_child_of_tag_for_users.Add(this);
						this._id_tabble_child = value.id;
					}
					else
					{
						// Setting null zeroes the key; with DeleteOnNull the row is marked for
						// deletion on submit.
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
						// Example: assigning a tag with id 12 sets id_tag_parent to 12 without
						// announcing "id_tag_parent"; only "tag" is announced.
						this._id_tag_parent = value.id;
					}
					else
					{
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

	/// <summary>
	/// Row keyed by id_tabble and id_user together, storing when that user last opened that tabble;
	/// one row per pair.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tabble_last_opened_by_user")]
	public class tabble_last_opened_by_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_tabble;
		
		private int _id_user;
		
		private System.DateTime _time_last_opened;
		
		private EntityRef<tabble> _tabble;

		public tabble_last_opened_by_user()
		{
			this._tabble = default(EntityRef<tabble>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tabble", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Direct key writes are refused once the tabble reference is loaded or
					// assigned, keeping key and reference consistent.
					if (this._tabble.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
				}
			}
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
				// No association on id_user, so only the equality guard applies.
				if ((this._id_user != value))
				{
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
		/// <summary>
		/// Like time_created, an unset DateTime value falls outside the SQL DateTime range and must
		/// be assigned before insert.
		/// </summary>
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
					this.SendPropertyChanging();
					this._time_last_opened = value;
					this.SendPropertyChanged("time_last_opened");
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
				tabble previousValue = this._tabble.Entity;
				if (((previousValue != value) 
							|| (this._tabble.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling Entity first turns the callback from
						// detach_tabble_last_opened_by_users, which sets this property to null,
						// into a no-op.
						this._tabble.Entity = null;
						previousValue.tabble_last_opened_by_users.Remove(this);
					}
					this._tabble.Entity = value;
					if ((value != null))
					{
						value.tabble_last_opened_by_users.Add(this);
						// Copies the parent's id; the parent's attach callback re-entering this
						// setter finds the same tabble already stored and returns.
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
		/// Raised once per actual change, before the field write, with the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field write with the real property name, for listeners that refresh
		/// values.
		/// </summary>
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
