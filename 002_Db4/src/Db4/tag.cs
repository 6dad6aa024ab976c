/*
 * Maps one row of the dbo.tag table to an object for LINQ to SQL, and keeps its columns, its eight
 * child collections and its five parent references consistent in memory. Scalar column setters
 * compare values, run a partial hook, raise PropertyChanging, write the field, raise
 * PropertyChanged and run a second hook, so listeners see the old value before the write and the
 * new one after it. Each parent reference setter moves this tag from the old parent's collection
 * to the new parent's collection and copies the parent's id into the matching foreign key field.
 * Each child collection is built with attach and detach callbacks that point the child's tag
 * reference at this object or clear it, so both sides of every link stay in step.
 */
namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag")]
	public partial class tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event.
		/// These events therefore never say which property is about to change, only that one is,
		/// and no allocation is needed per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private int _id_user_owner;
		
		private int _id_color;
		
		private int _id_tabble;
		
		private System.Nullable<int> _is_workspace_for_user;
		
		private System.Nullable<int> _is_computer_for_user;
		
		private System.Nullable<int> _is_favorites_for_user;
		
		private System.Nullable<int> _confidLevel;
		
		/// <summary>
		/// Child rows whose foreign key points at id. Each set is created in the constructor with
		/// this class's attach and detach callbacks.
		/// </summary>
		private EntitySet<atrule_tag> _atrule_tags;
		
		private EntitySet<combo_elem_tag> _combo_elem_tags;
		
		private EntitySet<combo_elem_tag_neg> _combo_elem_tag_negs;
		
		private EntitySet<organization> _organizations;
		
		private EntitySet<tabble_is_child_of_tag_for_user> _tabble_is_child_of_tag_for_users;
		
		private EntitySet<tag_last_added_to_some_taggable_by_user> _tag_last_added_to_some_taggable_by_users;
		
		private EntitySet<tag_shared_with_group> _tag_shared_with_groups;
		
		private EntitySet<taggable_has_tag> _taggable_has_tags;
		
		/// <summary>
		/// Parent references. A default EntityRef holds no entity and reports
		/// HasLoadedOrAssignedValue as false until it is loaded or assigned, and the foreign key
		/// setters below check that flag.
		/// </summary>
		private EntityRef<color> _color;
		
		/// <summary>
		/// Four references of the same user2 type, each tied to a different key column by the
		/// association attributes below: id_user_owner, is_workspace_for_user, is_computer_for_user
		/// and is_favorites_for_user.
		/// </summary>
		private EntityRef<user2> _user2;
		
		private EntityRef<user2> _user21;
		
		private EntityRef<user2> _user22;
		
		private EntityRef<user2> _user23;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks. Any hook without a body elsewhere does nothing when called. The Changing
    /// variants receive the incoming value before the field is written.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void Onid_user_ownerChanging(int value);
    partial void Onid_user_ownerChanged();
    partial void Onid_colorChanging(int value);
    partial void Onid_colorChanged();
    partial void Onid_tabbleChanging(int value);
    partial void Onid_tabbleChanged();
    partial void Onis_workspace_for_userChanging(System.Nullable<int> value);
    partial void Onis_workspace_for_userChanged();
    partial void Onis_computer_for_userChanging(System.Nullable<int> value);
    partial void Onis_computer_for_userChanged();
    partial void Onis_favorites_for_userChanging(System.Nullable<int> value);
    partial void Onis_favorites_for_userChanged();
    partial void OnconfidLevelChanging(System.Nullable<int> value);
    partial void OnconfidLevelChanged();
    #endregion

		public tag()
		{
			// Each set gets a pair of callbacks that it invokes as an item is added or removed.
			// This keeps each child's tag reference matching its membership here.
			this._atrule_tags = new EntitySet<atrule_tag>(new Action<atrule_tag>(this.attach_atrule_tags), new Action<atrule_tag>(this.detach_atrule_tags));
			this._combo_elem_tags = new EntitySet<combo_elem_tag>(new Action<combo_elem_tag>(this.attach_combo_elem_tags), new Action<combo_elem_tag>(this.detach_combo_elem_tags));
			this._combo_elem_tag_negs = new EntitySet<combo_elem_tag_neg>(new Action<combo_elem_tag_neg>(this.attach_combo_elem_tag_negs), new Action<combo_elem_tag_neg>(this.detach_combo_elem_tag_negs));
			this._organizations = new EntitySet<organization>(new Action<organization>(this.attach_organizations), new Action<organization>(this.detach_organizations));
			this._tabble_is_child_of_tag_for_users = new EntitySet<tabble_is_child_of_tag_for_user>(new Action<tabble_is_child_of_tag_for_user>(this.attach_tabble_is_child_of_tag_for_users), new Action<tabble_is_child_of_tag_for_user>(this.detach_tabble_is_child_of_tag_for_users));
			this._tag_last_added_to_some_taggable_by_users = new EntitySet<tag_last_added_to_some_taggable_by_user>(new Action<tag_last_added_to_some_taggable_by_user>(this.attach_tag_last_added_to_some_taggable_by_users), new Action<tag_last_added_to_some_taggable_by_user>(this.detach_tag_last_added_to_some_taggable_by_users));
			this._tag_shared_with_groups = new EntitySet<tag_shared_with_group>(new Action<tag_shared_with_group>(this.attach_tag_shared_with_groups), new Action<tag_shared_with_group>(this.detach_tag_shared_with_groups));
			this._taggable_has_tags = new EntitySet<taggable_has_tag>(new Action<taggable_has_tag>(this.attach_taggable_has_tags), new Action<taggable_has_tag>(this.detach_taggable_has_tags));
			// Explicit defaults leave every parent reference empty and unloaded, so a foreign key
			// id can still be set directly until a parent object is assigned.
			this._color = default(EntityRef<color>);
			this._user2 = default(EntityRef<user2>);
			this._user21 = default(EntityRef<user2>);
			this._user22 = default(EntityRef<user2>);
			this._user23 = default(EntityRef<user2>);
			// Runs last, after all sets and references exist, so a hook body can use them.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key filled by the database. IsDbGenerated with AutoSync on insert means the
		/// value is read back after the row is inserted, so a new tag holds 0 here until then.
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
				// Writing a value equal to the current one is a no-op: no hooks run and no events
				// are raised. Every scalar setter below follows the same rule.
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
		/// Required text of up to 150 characters. The != test on strings compares content, so
		/// assigning an equal string raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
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
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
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
					// Once the owner object is loaded or assigned through user2, the raw key is
					// locked and changing it here throws. To change it, assign a different user2,
					// which writes _id_user_owner directly.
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
					// Same lock as for the owner: after color is loaded or assigned, change the
					// colour by setting color, not this id.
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
				// id_tabble has no parent reference in this class, so no lock check comes before
				// the write.
				if ((this._id_tabble != value))
				{
					this.Onid_tabbleChanging(value);
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
					this.Onid_tabbleChanged();
				}
			}
		}
		
		/// <summary>
		/// A null key means no workspace user is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_workspace_for_user", DbType="Int")]
		public System.Nullable<int> is_workspace_for_user
		{
			get
			{
				return this._is_workspace_for_user;
			}
			set
			{
				// Nullable != treats two nulls as equal, so changing null to null raises nothing,
				// while changing null to 5 passes the test.
				if ((this._is_workspace_for_user != value))
				{
					// Locked by user21 once that reference is loaded or assigned.
					if (this._user21.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onis_workspace_for_userChanging(value);
					this.SendPropertyChanging();
					this._is_workspace_for_user = value;
					this.SendPropertyChanged("is_workspace_for_user");
					this.Onis_workspace_for_userChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_computer_for_user", DbType="Int")]
		public System.Nullable<int> is_computer_for_user
		{
			get
			{
				return this._is_computer_for_user;
			}
			set
			{
				if ((this._is_computer_for_user != value))
				{
					// Locked by user22 once that reference is loaded or assigned.
					if (this._user22.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onis_computer_for_userChanging(value);
					this.SendPropertyChanging();
					this._is_computer_for_user = value;
					this.SendPropertyChanged("is_computer_for_user");
					this.Onis_computer_for_userChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_favorites_for_user", DbType="Int")]
		public System.Nullable<int> is_favorites_for_user
		{
			get
			{
				return this._is_favorites_for_user;
			}
			set
			{
				if ((this._is_favorites_for_user != value))
				{
					// Locked by user23 once that reference is loaded or assigned.
					if (this._user23.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onis_favorites_for_userChanging(value);
					this.SendPropertyChanging();
					this._is_favorites_for_user = value;
					this.SendPropertyChanged("is_favorites_for_user");
					this.Onis_favorites_for_userChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain nullable column with no association, so any value, including null, is written
		/// without a lock check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_confidLevel", DbType="Int")]
		public System.Nullable<int> confidLevel
		{
			get
			{
				return this._confidLevel;
			}
			set
			{
				if ((this._confidLevel != value))
				{
					this.OnconfidLevelChanging(value);
					this.SendPropertyChanging();
					this._confidLevel = value;
					this.SendPropertyChanged("confidLevel");
					this.OnconfidLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// atrule_tag rows whose id_tag equals this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_atrule_tag", Storage="_atrule_tags", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<atrule_tag> atrule_tags
		{
			get
			{
				return this._atrule_tags;
			}
			set
			{
				// Assign swaps the given items into the existing set instead of replacing the set
				// object, so the attach and detach callbacks wired in the constructor stay in
				// place.
				this._atrule_tags.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_combo_elem_tag", Storage="_combo_elem_tags", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<combo_elem_tag> combo_elem_tags
		{
			get
			{
				return this._combo_elem_tags;
			}
			set
			{
				this._combo_elem_tags.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on the child's id_tag_neg column rather than id_tag.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_combo_elem_tag_neg", Storage="_combo_elem_tag_negs", ThisKey="id", OtherKey="id_tag_neg")]
		public EntitySet<combo_elem_tag_neg> combo_elem_tag_negs
		{
			get
			{
				return this._combo_elem_tag_negs;
			}
			set
			{
				this._combo_elem_tag_negs.Assign(value);
			}
		}
		
		/// <summary>
		/// Organizations link to this tag through their idTagSpecialIcon column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_organization", Storage="_organizations", ThisKey="id", OtherKey="idTagSpecialIcon")]
		public EntitySet<organization> organizations
		{
			get
			{
				return this._organizations;
			}
			set
			{
				this._organizations.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows link here through their id_tag_parent column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tabble_is_child_of_tag_for_user", Storage="_tabble_is_child_of_tag_for_users", ThisKey="id", OtherKey="id_tag_parent")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tag_last_added_to_some_taggable_by_user", Storage="_tag_last_added_to_some_taggable_by_users", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<tag_last_added_to_some_taggable_by_user> tag_last_added_to_some_taggable_by_users
		{
			get
			{
				return this._tag_last_added_to_some_taggable_by_users;
			}
			set
			{
				this._tag_last_added_to_some_taggable_by_users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tag_shared_with_group", Storage="_tag_shared_with_groups", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<tag_shared_with_group> tag_shared_with_groups
		{
			get
			{
				return this._tag_shared_with_groups;
			}
			set
			{
				this._tag_shared_with_groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_taggable_has_tag", Storage="_taggable_has_tags", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<taggable_has_tag> taggable_has_tags
		{
			get
			{
				return this._taggable_has_tags;
			}
			set
			{
				this._taggable_has_tags.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign key reference to color. Because of DeleteOnNull, setting it to null marks this
		/// tag for deletion when changes are submitted, rather than only clearing the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_tag", Storage="_color", ThisKey="id_color", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public color color
		{
			get
			{
				return this._color.Entity;
			}
			set
			{
				color previousValue = this._color.Entity;
				// The second test lets a first assignment through even when the value matches, for
				// example setting null on a fresh tag. The reference then becomes assigned and the
				// key is reset.
				if (((previousValue != value) 
							|| (this._color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the field before removing this tag from the old colour's tags
						// means any call back into this setter finds the previous value already
						// null and stops instead of looping.
						this._color.Entity = null;
						previousValue.tags.Remove(this);
					}
					// The entity is set before Add. If the add calls back into this setter with
					// the same colour, the equality test and the now-assigned flag stop it.
					this._color.Entity = value;
					if ((value != null))
					{
						value.tags.Add(this);
						// The key is copied straight into the field, bypassing the id_color
						// setter, whose lock would throw now that the reference is assigned. For a
						// colour with id 7, id_color becomes 7.
						this._id_color = value.id;
					}
					else
					{
						// With no colour the key drops to 0, a plain default for the NOT NULL
						// column rather than a null.
						this._id_color = default(int);
					}
					this.SendPropertyChanged("color");
				}
			}
		}
		
		/// <summary>
		/// Owner reference, tied to id_user_owner and listed in the owner's tags collection. It has
		/// no DeleteOnNull, so clearing it only resets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag", Storage="_user2", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tags.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.tags.Add(this);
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
		/// Workspace reference, kept in the user's tags1. Its key is nullable, so clearing the
		/// reference sets is_workspace_for_user to null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag1", Storage="_user21", ThisKey="is_workspace_for_user", OtherKey="id", IsForeignKey=true)]
		public user2 user21
		{
			get
			{
				return this._user21.Entity;
			}
			set
			{
				user2 previousValue = this._user21.Entity;
				if (((previousValue != value) 
							|| (this._user21.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user21.Entity = null;
						previousValue.tags1.Remove(this);
					}
					this._user21.Entity = value;
					if ((value != null))
					{
						value.tags1.Add(this);
						this._is_workspace_for_user = value.id;
					}
					else
					{
						this._is_workspace_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user21");
				}
			}
		}
		
		/// <summary>
		/// Computer reference, kept in the user's tags2. It follows the same steps as user21, using
		/// is_computer_for_user.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag2", Storage="_user22", ThisKey="is_computer_for_user", OtherKey="id", IsForeignKey=true)]
		public user2 user22
		{
			get
			{
				return this._user22.Entity;
			}
			set
			{
				user2 previousValue = this._user22.Entity;
				if (((previousValue != value) 
							|| (this._user22.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user22.Entity = null;
						previousValue.tags2.Remove(this);
					}
					this._user22.Entity = value;
					if ((value != null))
					{
						value.tags2.Add(this);
						this._is_computer_for_user = value.id;
					}
					else
					{
						this._is_computer_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user22");
				}
			}
		}
		
		/// <summary>
		/// Favorites reference, kept in the user's tags3, and driving is_favorites_for_user.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag3", Storage="_user23", ThisKey="is_favorites_for_user", OtherKey="id", IsForeignKey=true)]
		public user2 user23
		{
			get
			{
				return this._user23.Entity;
			}
			set
			{
				user2 previousValue = this._user23.Entity;
				if (((previousValue != value) 
							|| (this._user23.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user23.Entity = null;
						previousValue.tags3.Remove(this);
					}
					this._user23.Entity = value;
					if ((value != null))
					{
						value.tags3.Add(this);
						this._is_favorites_for_user = value.id;
					}
					else
					{
						this._is_favorites_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user23");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each write with the shared empty-named args. The attach and detach
		/// callbacks also raise it, since changing a child set's membership changes this entity
		/// too.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after a write with the property's name. A fresh args object is built each time
		/// because the name varies.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by _atrule_tags when an item is added. Pointing the child's tag reference here
		/// keeps it matching the set.
		/// </summary>
		private void attach_atrule_tags(atrule_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		/// <summary>
		/// Called on removal. The child's tag reference is cleared so it no longer names this tag.
		/// </summary>
		private void detach_atrule_tags(atrule_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		private void attach_combo_elem_tags(combo_elem_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_combo_elem_tags(combo_elem_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		private void attach_combo_elem_tag_negs(combo_elem_tag_neg entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_combo_elem_tag_negs(combo_elem_tag_neg entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		/// <summary>
		/// For organizations the child's reference is also named tag, even though the join uses
		/// idTagSpecialIcon.
		/// </summary>
		private void attach_organizations(organization entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_organizations(organization entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		private void attach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_tabble_is_child_of_tag_for_users(tabble_is_child_of_tag_for_user entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		/// <summary>
		/// The child's tag setter, shown with its class, copies this id into its id_tag key and
		/// finds itself already linked when called back.
		/// </summary>
		private void attach_tag_last_added_to_some_taggable_by_users(tag_last_added_to_some_taggable_by_user entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		/// <summary>
		/// Clearing this child's tag reference resets its id_tag to 0. Because that reference is
		/// marked DeleteOnNull, the child row is deleted when changes are submitted.
		/// </summary>
		private void detach_tag_last_added_to_some_taggable_by_users(tag_last_added_to_some_taggable_by_user entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		private void attach_tag_shared_with_groups(tag_shared_with_group entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_tag_shared_with_groups(tag_shared_with_group entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		private void attach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		/// <summary>
		/// Same clearing step for taggable_has_tag rows when they leave _taggable_has_tags.
		/// </summary>
		private void detach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
	}
}
