/*
 * Maps one row of dbo.tag to an object that LINQ to SQL can track, with scalar column properties,
 * eight child collections keyed on the tag's id, and parent references to a color and four user
 * links. Each setter acts only on a real change, raising PropertyChanging before the write and
 * PropertyChanged after it. Child collections are EntitySets whose attach and detach callbacks set
 * the child's tag reference. Parent reference setters keep the key field and the parent's own
 * collection in step, so either side of a link can be edited. Key setters refuse a change once the
 * matching reference is loaded or assigned; from then on, change the link through the reference.
 */
namespace Db3
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Table mapping binds the class to dbo.tag. The two change interfaces let a listener hear
	/// of each edit both before and after it happens.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag")]
	public class tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise. This saves an allocation per edit, but a listener cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private int _id_user_owner;
		
		private int _id_color;
		
		private int _id_tabble;
		
		/// <summary>
		/// These nullable columns are the keys behind user1, user2 and user3. Null means no linked
		/// user, and clearing the matching reference writes null back here.
		/// </summary>
		private System.Nullable<int> _is_workspace_for_user;
		
		private System.Nullable<int> _is_computer_for_user;
		
		private System.Nullable<int> _is_favorites_for_user;
		
		/// <summary>
		/// Each child collection pairs this tag's id with a column on the child, named as OtherKey
		/// in its Association attribute.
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
		/// Parent references start empty and unloaded. Each one's HasLoadedOrAssignedValue flag
		/// decides whether its key setter may still run.
		/// </summary>
		private EntityRef<color> _color;

		private EntityRef<user> _user;

		private EntityRef<user> _user1;

		private EntityRef<user> _user2;

		private EntityRef<user> _user3;

		/// <summary>
		/// Each EntitySet is given the attach and detach callbacks defined below, which it calls
		/// when an entity is added or removed. This makes the child's tag reference follow the
		/// collection.
		/// </summary>
		public tag()
		{
			this._atrule_tags = new EntitySet<atrule_tag>(new Action<atrule_tag>(this.attach_atrule_tags), new Action<atrule_tag>(this.detach_atrule_tags));
			this._combo_elem_tags = new EntitySet<combo_elem_tag>(new Action<combo_elem_tag>(this.attach_combo_elem_tags), new Action<combo_elem_tag>(this.detach_combo_elem_tags));
			this._combo_elem_tag_negs = new EntitySet<combo_elem_tag_neg>(new Action<combo_elem_tag_neg>(this.attach_combo_elem_tag_negs), new Action<combo_elem_tag_neg>(this.detach_combo_elem_tag_negs));
			this._organizations = new EntitySet<organization>(new Action<organization>(this.attach_organizations), new Action<organization>(this.detach_organizations));
			this._tabble_is_child_of_tag_for_users = new EntitySet<tabble_is_child_of_tag_for_user>(new Action<tabble_is_child_of_tag_for_user>(this.attach_tabble_is_child_of_tag_for_users), new Action<tabble_is_child_of_tag_for_user>(this.detach_tabble_is_child_of_tag_for_users));
			this._tag_last_added_to_some_taggable_by_users = new EntitySet<tag_last_added_to_some_taggable_by_user>(new Action<tag_last_added_to_some_taggable_by_user>(this.attach_tag_last_added_to_some_taggable_by_users), new Action<tag_last_added_to_some_taggable_by_user>(this.detach_tag_last_added_to_some_taggable_by_users));
			this._tag_shared_with_groups = new EntitySet<tag_shared_with_group>(new Action<tag_shared_with_group>(this.attach_tag_shared_with_groups), new Action<tag_shared_with_group>(this.detach_tag_shared_with_groups));
			this._taggable_has_tags = new EntitySet<taggable_has_tag>(new Action<taggable_has_tag>(this.attach_taggable_has_tags), new Action<taggable_has_tag>(this.detach_taggable_has_tags));
			// A default EntityRef holds no entity and reports no loaded or assigned value, so the
			// key setters stay usable until a reference is read from the database or assigned.
			this._color = default(EntityRef<color>);
			this._user = default(EntityRef<user>);
			this._user1 = default(EntityRef<user>);
			this._user2 = default(EntityRef<user>);
			this._user3 = default(EntityRef<user>);
		}
		
		/// <summary>
		/// The database generates the id, and AutoSync.OnInsert copies the new identity back into
		/// _id after insert. A new tag therefore reads 0 until it has been submitted.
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
				// The equality check skips both events when the value is unchanged, so reassigning
				// the same id is silent.
				if ((this._id != value))
				{
					// This is raised before the field is written so a listener can still see the
					// old state; PropertyChanged then follows with the property name.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks null as invalid for this NVarChar(150) column. The setter itself
		/// checks neither null nor length.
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
				// String != compares by value, so assigning an equal string raises no events.
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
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
					// Once the user reference is loaded or assigned, the owner can only change
					// through the user property. A direct write with a different id throws
					// ForeignKeyReferenceAlreadyHasValueException.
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
					// Same guard as id_user_owner, tied here to the color reference.
					if (this._color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_color = value;
					this.SendPropertyChanged("id_color");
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
			// No EntityRef is paired with id_tabble, so this setter has no loaded-reference guard
			// and always accepts a new value.
			set
			{
				if ((this._id_tabble != value))
				{
					this.SendPropertyChanging();
					this._id_tabble = value;
					this.SendPropertyChanged("id_tabble");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_workspace_for_user", DbType="Int")]
		public System.Nullable<int> is_workspace_for_user
		{
			get
			{
				return this._is_workspace_for_user;
			}
			set
			{
				// Nullable comparison: null to 5 counts as a change, while null to null does not.
				if ((this._is_workspace_for_user != value))
				{
					// Same guard, tied to user1. The workspace key for user1, the computer key for
					// user2 and the favorites key for user3 each lock on their own reference.
					if (this._user1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._is_workspace_for_user = value;
					this.SendPropertyChanged("is_workspace_for_user");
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
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._is_computer_for_user = value;
					this.SendPropertyChanged("is_computer_for_user");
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
					if (this._user3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._is_favorites_for_user = value;
					this.SendPropertyChanged("is_favorites_for_user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_atrule_tag", Storage="_atrule_tags", ThisKey="id", OtherKey="id_tag")]
		public EntitySet<atrule_tag> atrule_tags
		{
			get
			{
				return this._atrule_tags;
			}
			set
			{
				// Assign replaces the contents of the existing set. The EntitySet instance is
				// kept, so its attach and detach wiring survives.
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
		/// Matched on the child's id_tag_neg column rather than id_tag, so these children point at
		/// the tag through a different column from combo_elem_tags.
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
		/// Organizations are matched on their idTagSpecialIcon column against this tag's id.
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
		/// Matched on the child's id_tag_parent column.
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
		/// DeleteOnNull=true means that setting color to null marks this tag for deletion on
		/// submit, rather than saving a tag with no color.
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
				// The HasLoadedOrAssignedValue test lets an assignment run even when the value is
				// unchanged, as long as the reference has not yet been touched. For example,
				// assigning null to an unloaded ref still marks it assigned, which from then on
				// locks id_color.
				if (((previousValue != value) 
							|| (this._color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal. A callback that sets this
						// property to null during Remove then finds it already null and stops,
						// instead of removing a second time.
						this._color.Entity = null;
						previousValue.tags.Remove(this);
					}
					// The reference is stored before Add, so a callback that assigns this same
					// color back sees no change and returns.
					this._color.Entity = value;
					if ((value != null))
					{
						value.tags.Add(this);
						// The key follows the entity: assigning a color whose id is 7 writes 7
						// straight into _id_color. This bypasses the id_color setter, so neither
						// its guard nor its events run.
						this._id_color = value.id;
					}
					else
					{
						// The column is a non-null int, so clearing writes 0.
						this._id_color = default(int);
					}
					this.SendPropertyChanged("color");
				}
			}
		}
		
		/// <summary>
		/// Unlike color, there is no DeleteOnNull here. Setting user to null keeps the tag and
		/// writes 0 into id_user_owner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag", Storage="_user", ThisKey="id_user_owner", OtherKey="id", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						// The user side exposes separate tags, tags1, tags2 and tags3 collections.
						// Each reference here updates only its own one, for example user uses tags
						// and user3 uses tags3.
						previousValue.tags.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.tags.Add(this);
						this._id_user_owner = value.id;
					}
					else
					{
						this._id_user_owner = default(int);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		/// <summary>
		/// Keyed on the nullable is_workspace_for_user column, so clearing this reference writes
		/// null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag1", Storage="_user1", ThisKey="is_workspace_for_user", OtherKey="id", IsForeignKey=true)]
		public user user1
		{
			get
			{
				return this._user1.Entity;
			}
			set
			{
				user previousValue = this._user1.Entity;
				if (((previousValue != value) 
							|| (this._user1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user1.Entity = null;
						previousValue.tags1.Remove(this);
					}
					this._user1.Entity = value;
					if ((value != null))
					{
						value.tags1.Add(this);
						this._is_workspace_for_user = value.id;
					}
					else
					{
						// default(Nullable<int>) is null, which stores no link.
						this._is_workspace_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern on is_computer_for_user, paired with the tags2 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag2", Storage="_user2", ThisKey="is_computer_for_user", OtherKey="id", IsForeignKey=true)]
		public user user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user previousValue = this._user2.Entity;
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.tags2.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.tags2.Add(this);
						this._is_computer_for_user = value.id;
					}
					else
					{
						this._is_computer_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		/// <summary>
		/// Same pattern on is_favorites_for_user, paired with the tags3 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag3", Storage="_user3", ThisKey="is_favorites_for_user", OtherKey="id", IsForeignKey=true)]
		public user user3
		{
			get
			{
				return this._user3.Entity;
			}
			set
			{
				user previousValue = this._user3.Entity;
				if (((previousValue != value) 
							|| (this._user3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user3.Entity = null;
						previousValue.tags3.Remove(this);
					}
					this._user3.Entity = value;
					if ((value != null))
					{
						value.tags3.Add(this);
						this._is_favorites_for_user = value.id;
					}
					else
					{
						this._is_favorites_for_user = default(Nullable<int>);
					}
					this.SendPropertyChanged("user3");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The raise is skipped when nothing is subscribed; otherwise the shared empty args are
		/// passed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per raise. For a reference property the name sent is the
		/// reference (for example "color"), not its key, even though the key field changed too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an atrule_tag is added. The tag announces a pending change
		/// to itself, then points the child's tag reference at this tag.
		/// </summary>
		private void attach_atrule_tags(atrule_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		/// <summary>
		/// The EntitySet calls this on removal; it sets the child's tag to null. For a child whose
		/// tag association has DeleteOnNull, removal therefore marks that child for deletion.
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
		
		/// <summary>
		/// Same pattern for children linked through id_tag_neg.
		/// </summary>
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
		/// Organizations are attached through their tag property, which the association above keys
		/// on idTagSpecialIcon.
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
		/// The child's tag setter stores this tag, adds itself to this collection and copies this
		/// id into its id_tag. The Add it makes finds the reference already set, so it does not
		/// loop.
		/// </summary>
		private void attach_tag_last_added_to_some_taggable_by_users(tag_last_added_to_some_taggable_by_user entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		/// <summary>
		/// That child's tag association has DeleteOnNull, so removing it from this collection marks
		/// the row for deletion.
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
		
		/// <summary>
		/// tag_shared_with_group has no DeleteOnNull, so detaching it sets its id_tag to 0 instead
		/// of deleting the row.
		/// </summary>
		private void detach_tag_shared_with_groups(tag_shared_with_group entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
		
		/// <summary>
		/// Attaches a taggable_has_tag the same way, by setting its tag reference to this tag.
		/// </summary>
		private void attach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = this;
		}
		
		private void detach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.tag = null;
		}
	}
}
