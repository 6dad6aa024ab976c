/*
 * LINQ to SQL entity classes that map five database tables: a central taggable row, three child
 * tables that point at it, and a standalone temp_ct row. Each column property raises
 * PropertyChanging before it stores a new value and PropertyChanged after, so a DataContext can
 * track edits. Relationships are kept consistent from both ends. A child's reference setter
 * removes the child from the old parent's EntitySet, adds it to the new parent's EntitySet, and
 * copies the parent's id into the child's key column. The taggable's EntitySet callbacks in turn
 * set each child's back reference. Once a reference has been loaded or assigned, the raw key
 * setters throw, so relationships must be changed through the reference properties.
 */
namespace Db4 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps one dbo.taggable row. It holds an identity id, a nullable fake column, and seven
	/// one-to-many child collections, each matched on this id against a key column in the child
	/// table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.taggable")]
	public class taggable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single PropertyChanging argument object with an empty property name, reused for every
		/// change, so a PropertyChanging listener cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _fake;
		
		/// <summary>
		/// Each child collection field is created once in the constructor and never replaced, so
		/// the getters never return null.
		/// </summary>
		private EntitySet<comment> _comments;
		
		private EntitySet<file2> _file2s;
		
		private EntitySet<generic2> _generic2s;
		
		private EntitySet<taggable_has_tag> _taggable_has_tags;
		
		private EntitySet<taggableLastOpenedByUser> _taggableLastOpenedByUsers;
		
		private EntitySet<taggableLastTaggedByUser> _taggableLastTaggedByUsers;
		
		private EntitySet<url> _urls;
		
		/// <summary>
		/// Wires each EntitySet to an attach and a detach callback, so that adding a child to a
		/// collection, or removing one, also updates that child's taggable reference.
		/// </summary>
		public taggable()
		{
			this._comments = new EntitySet<comment>(new Action<comment>(this.attach_comments), new Action<comment>(this.detach_comments));
			this._file2s = new EntitySet<file2>(new Action<file2>(this.attach_file2s), new Action<file2>(this.detach_file2s));
			this._generic2s = new EntitySet<generic2>(new Action<generic2>(this.attach_generic2s), new Action<generic2>(this.detach_generic2s));
			this._taggable_has_tags = new EntitySet<taggable_has_tag>(new Action<taggable_has_tag>(this.attach_taggable_has_tags), new Action<taggable_has_tag>(this.detach_taggable_has_tags));
			this._taggableLastOpenedByUsers = new EntitySet<taggableLastOpenedByUser>(new Action<taggableLastOpenedByUser>(this.attach_taggableLastOpenedByUsers), new Action<taggableLastOpenedByUser>(this.detach_taggableLastOpenedByUsers));
			this._taggableLastTaggedByUsers = new EntitySet<taggableLastTaggedByUser>(new Action<taggableLastTaggedByUser>(this.attach_taggableLastTaggedByUsers), new Action<taggableLastTaggedByUser>(this.detach_taggableLastTaggedByUsers));
			this._urls = new EntitySet<url>(new Action<url>(this.attach_urls), new Action<url>(this.detach_urls));
		}
		
		/// <summary>
		/// The identity key is filled in by the database. With AutoSync.OnInsert, a new object
		/// keeps 0 here until SubmitChanges inserts the row and reads the generated value back.
		/// Like every column setter here, it does nothing when the value is equal; otherwise it
		/// raises changing, stores the value, then raises changed.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fake", DbType="Int")]
		public System.Nullable<int> fake
		{
			get
			{
				return this._fake;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises no
				// events, while null against 5 is unequal and goes through.
				if ((this._fake != value))
				{
					this.SendPropertyChanging();
					this._fake = value;
					this.SendPropertyChanged("fake");
				}
			}
		}
		
		/// <summary>
		/// ThisKey id is matched against comment.idTaggable. The setter calls Assign instead of
		/// replacing the field, so the same wired set is reused, and every child that is removed or
		/// added passes through detach_comments or attach_comments.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_comment", Storage="_comments", ThisKey="id", OtherKey="idTaggable")]
		public EntitySet<comment> comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				this._comments.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as comments, matched against file2.idTaggable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_file2", Storage="_file2s", ThisKey="id", OtherKey="idTaggable")]
		public EntitySet<file2> file2s
		{
			get
			{
				return this._file2s;
			}
			set
			{
				this._file2s.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched against generic2.id_taggable. The child key column names differ between child
		/// tables: some use idTaggable, others id_taggable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_generic2", Storage="_generic2s", ThisKey="id", OtherKey="id_taggable")]
		public EntitySet<generic2> generic2s
		{
			get
			{
				return this._generic2s;
			}
			set
			{
				this._generic2s.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the link rows between this taggable and its tags. Assign routes each change
		/// through the callbacks below, which set taggable_has_tag.taggable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggable_has_tag", Storage="_taggable_has_tags", ThisKey="id", OtherKey="id_taggable")]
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
		/// These are the per-user last-opened rows. Each change runs through attach_ or
		/// detach_taggableLastOpenedByUsers.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggableLastOpenedByUser", Storage="_taggableLastOpenedByUsers", ThisKey="id", OtherKey="idTaggable")]
		public EntitySet<taggableLastOpenedByUser> taggableLastOpenedByUsers
		{
			get
			{
				return this._taggableLastOpenedByUsers;
			}
			set
			{
				this._taggableLastOpenedByUsers.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the per-user last-tagged rows, handled the same way as
		/// taggableLastOpenedByUsers.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggableLastTaggedByUser", Storage="_taggableLastTaggedByUsers", ThisKey="id", OtherKey="idTaggable")]
		public EntitySet<taggableLastTaggedByUser> taggableLastTaggedByUsers
		{
			get
			{
				return this._taggableLastTaggedByUsers;
			}
			set
			{
				this._taggableLastTaggedByUsers.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched against url.id_taggable, using Assign like the other collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_url", Storage="_urls", ThisKey="id", OtherKey="id_taggable")]
		public EntitySet<url> urls
		{
			get
			{
				return this._urls;
			}
			set
			{
				this._urls.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field or collection change. LINQ to SQL change tracking listens for it
		/// to capture an entity's state before it is modified.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a fresh argument object carrying the property name on each call, unlike the
		/// shared empty changing argument.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by _comments when a comment is added. It raises changing on this parent, then
		/// points the child back at it. For the child types whose setters appear here, the child's
		/// setter re-enters Add on this same set while processing. Because the child's reference is
		/// already set at that point, the re-entrant call does nothing further.
		/// </summary>
		private void attach_comments(comment entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		/// <summary>
		/// Called when a comment leaves the set; clears the child's back reference. For the child
		/// classes shown here, that also resets the child's key column, and DeleteOnNull schedules
		/// the child row for deletion on submit.
		/// </summary>
		private void detach_comments(comment entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Same attach handshake as attach_comments, for file2 children.
		/// </summary>
		private void attach_file2s(file2 entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		private void detach_file2s(file2 entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Same attach handshake, for generic2 children.
		/// </summary>
		private void attach_generic2s(generic2 entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		private void detach_generic2s(generic2 entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Sets taggable_has_tag.taggable to this. That setter copies this.id into id_taggable, so
		/// an unsaved parent still holding 0 gives the child 0 as well.
		/// </summary>
		private void attach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		/// <summary>
		/// Setting the child's taggable to null resets id_taggable to 0. Because of DeleteOnNull,
		/// the link row is deleted on submit.
		/// </summary>
		private void detach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Sets the child's taggable, whose setter copies this.id into idTaggable.
		/// </summary>
		private void attach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		/// <summary>
		/// Because DeleteOnNull is set on the child's taggable association, the detached row is
		/// deleted on submit.
		/// </summary>
		private void detach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Same as attach_taggableLastOpenedByUsers, for the last-tagged rows.
		/// </summary>
		private void attach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		private void detach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
		
		/// <summary>
		/// Same attach handshake, for url children.
		/// </summary>
		private void attach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.taggable = this;
		}
		
		private void detach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.taggable = null;
		}
	}
	
	/// <summary>
	/// Maps one dbo.taggable_has_tag row, which links a taggable to a tag. It has an optional user
	/// who tagged, an optional time, and its own identity id. Three EntityRef fields hold the
	/// parent objects whose ids are copied into the key columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.taggable_has_tag")]
	public class taggable_has_tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key column for tag.id. It is written by the tag setter whenever a tag is assigned.
		/// </summary>
		private int _id_tag;
		
		private int _id_taggable;
		
		/// <summary>
		/// Nullable key for user2.id. A null value means no user is recorded.
		/// </summary>
		private System.Nullable<int> _idUserWhoTagged;
		
		private System.Nullable<System.DateTime> _whenTagged;
		
		private int _id;
		
		private EntityRef<user2> _user2;
		
		private EntityRef<tag> _tag;
		
		private EntityRef<taggable> _taggable;
		
		/// <summary>
		/// default(EntityRef) leaves each reference neither loaded nor assigned. Until that
		/// changes, the raw key properties can be set directly.
		/// </summary>
		public taggable_has_tag()
		{
			this._user2 = default(EntityRef<user2>);
			this._tag = default(EntityRef<tag>);
			this._taggable = default(EntityRef<taggable>);
		}
		
		/// <summary>
		/// Once the tag reference has been loaded or assigned, changing the raw key throws
		/// ForeignKeyReferenceAlreadyHasValueException. For example, on a row read together with
		/// its tag, setting id_tag to a new number throws. Setting the same number is a no-op,
		/// because the check sits inside the inequality test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag", DbType="Int NOT NULL")]
		public int id_tag
		{
			get
			{
				return this._id_tag;
			}
			set
			{
				if ((this._id_tag != value))
				{
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tag = value;
					this.SendPropertyChanged("id_tag");
				}
			}
		}
		
		/// <summary>
		/// Same guard as id_tag, tied to the taggable reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_taggable", DbType="Int NOT NULL")]
		public int id_taggable
		{
			get
			{
				return this._id_taggable;
			}
			set
			{
				if ((this._id_taggable != value))
				{
					if (this._taggable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_taggable = value;
					this.SendPropertyChanged("id_taggable");
				}
			}
		}
		
		/// <summary>
		/// Same guard, tied to the user2 reference. Comparing a nullable key means null against
		/// null never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserWhoTagged", DbType="Int")]
		public System.Nullable<int> idUserWhoTagged
		{
			get
			{
				return this._idUserWhoTagged;
			}
			set
			{
				if ((this._idUserWhoTagged != value))
				{
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUserWhoTagged = value;
					this.SendPropertyChanged("idUserWhoTagged");
				}
			}
		}
		
		/// <summary>
		/// Plain optional column with no link to any reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_whenTagged", DbType="DateTime")]
		public System.Nullable<System.DateTime> whenTagged
		{
			get
			{
				return this._whenTagged;
			}
			set
			{
				if ((this._whenTagged != value))
				{
					this.SendPropertyChanging();
					this._whenTagged = value;
					this.SendPropertyChanged("whenTagged");
				}
			}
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Runs even when the value is unchanged if the reference has not yet been loaded or
		/// assigned, so the first assignment, even of null, goes through. Null clears
		/// idUserWhoTagged to null. This association has no DeleteOnNull, so the row is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggable_has_tag", Storage="_user2", ThisKey="idUserWhoTagged", OtherKey="id", IsForeignKey=true)]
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
						previousValue.taggable_has_tags.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.taggable_has_tags.Add(this);
						this._idUserWhoTagged = value.id;
					}
					else
					{
						this._idUserWhoTagged = default(Nullable<int>);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting tag to null resets id_tag to 0 and marks this row for
		/// deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_taggable_has_tag", Storage="_tag", ThisKey="id_tag", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.taggable_has_tags.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.taggable_has_tags.Add(this);
						this._id_tag = value.id;
					}
					else
					{
						this._id_tag = default(int);
					}
					this.SendPropertyChanged("tag");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull applies here too: detaching from the taggable deletes this link row on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggable_has_tag", Storage="_taggable", ThisKey="id_taggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						this._taggable.Entity = null;
						previousValue.taggable_has_tags.Remove(this);
					}
					// The new parent is stored before Add. Add calls attach_taggable_has_tags,
					// which sets this property to the same parent. The nested call sees
					// previousValue equal to value and returns at once.
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.taggable_has_tags.Add(this);
						// Copies the parent's current id. If the parent is unsaved, the id is
						// still 0 at this point.
						this._id_taggable = value.id;
					}
					else
					{
						this._id_taggable = default(int);
					}
					this.SendPropertyChanged("taggable");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same changing notification as in taggable, with the shared empty-name argument.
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
	
	/// <summary>
	/// Maps one dbo.taggableLastOpenedByUser row, which records a time for a taggable and a user
	/// pair. Both keys and the time are required columns. The two EntityRef fields follow the same
	/// handshake as taggable_has_tag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.taggableLastOpenedByUser")]
	public class taggableLastOpenedByUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idTaggable;
		
		private int _idUser;
		
		private System.DateTime _time;
		
		private EntityRef<taggable> _taggable;
		
		private EntityRef<user2> _user2;
		
		/// <summary>
		/// Both references start neither loaded nor assigned, so idTaggable and idUser can be set
		/// directly on a new object.
		/// </summary>
		public taggableLastOpenedByUser()
		{
			this._taggable = default(EntityRef<taggable>);
			this._user2 = default(EntityRef<user2>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Throws ForeignKeyReferenceAlreadyHasValueException once the taggable reference has been
		/// loaded or assigned, but only when the value actually changes.
		/// </summary>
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
					if (this._taggable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTaggable = value;
					this.SendPropertyChanged("idTaggable");
				}
			}
		}
		
		/// <summary>
		/// Same guard as idTaggable, tied to the user2 reference.
		/// </summary>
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
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUser = value;
					this.SendPropertyChanged("idUser");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a new object holds DateTime.MinValue until time is set. That value lies
		/// below the range of the SQL DateTime type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time", DbType="DateTime NOT NULL")]
		public System.DateTime time
		{
			get
			{
				return this._time;
			}
			set
			{
				if ((this._time != value))
				{
					this.SendPropertyChanging();
					this._time = value;
					this.SendPropertyChanged("time");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull: setting taggable to null resets idTaggable to 0 and deletes this row on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggableLastOpenedByUser", Storage="_taggable", ThisKey="idTaggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					// Clearing the reference before Remove stops the re-entrant detach callback
					// from repeating the work. Storing the new parent before Add does the same for
					// the attach callback.
					if ((previousValue != null))
					{
						this._taggable.Entity = null;
						previousValue.taggableLastOpenedByUsers.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.taggableLastOpenedByUsers.Add(this);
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
		
		/// <summary>
		/// Setting user2 to null resets the non-nullable idUser to 0. Unlike taggable, there is no
		/// DeleteOnNull, so the row is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggableLastOpenedByUser", Storage="_user2", ThisKey="idUser", OtherKey="id", IsForeignKey=true)]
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
						previousValue.taggableLastOpenedByUsers.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.taggableLastOpenedByUsers.Add(this);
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
		
		/// <summary>
		/// Same notification helpers as the other entity classes.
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
	
	/// <summary>
	/// Maps one dbo.taggableLastTaggedByUser row. Its shape and reference handshake are identical
	/// to taggableLastOpenedByUser, but it registers in the parents' taggableLastTaggedByUsers
	/// collections instead.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.taggableLastTaggedByUser")]
	public class taggableLastTaggedByUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idTaggable;
		
		private int _idUser;
		
		private System.DateTime _time;
		
		private EntityRef<taggable> _taggable;
		
		private EntityRef<user2> _user2;
		
		public taggableLastTaggedByUser()
		{
			this._taggable = default(EntityRef<taggable>);
			this._user2 = default(EntityRef<user2>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Throws once the taggable reference is loaded or assigned; use the taggable property to
		/// move the row to another parent.
		/// </summary>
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
					if (this._taggable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTaggable = value;
					this.SendPropertyChanged("idTaggable");
				}
			}
		}
		
		/// <summary>
		/// Same guard, tied to user2.
		/// </summary>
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
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idUser = value;
					this.SendPropertyChanged("idUser");
				}
			}
		}
		
		/// <summary>
		/// Required column that starts as DateTime.MinValue on a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time", DbType="DateTime NOT NULL")]
		public System.DateTime time
		{
			get
			{
				return this._time;
			}
			set
			{
				if ((this._time != value))
				{
					this.SendPropertyChanging();
					this._time = value;
					this.SendPropertyChanged("time");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull: detaching from the taggable deletes this row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_taggableLastTaggedByUser", Storage="_taggable", ThisKey="idTaggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					// Clears the old reference before Remove and stores the new one before Add, so
					// the callbacks in taggable re-enter this setter as no-ops.
					if ((previousValue != null))
					{
						this._taggable.Entity = null;
						previousValue.taggableLastTaggedByUsers.Remove(this);
					}
					this._taggable.Entity = value;
					if ((value != null))
					{
						value.taggableLastTaggedByUsers.Add(this);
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
		
		/// <summary>
		/// Null resets idUser to 0 and leaves the row in place, since there is no DeleteOnNull
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggableLastTaggedByUser", Storage="_user2", ThisKey="idUser", OtherKey="id", IsForeignKey=true)]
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
						previousValue.taggableLastTaggedByUsers.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.taggableLastTaggedByUsers.Add(this);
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
	/// Maps one dbo.temp_ct row: a flat record with no associations. It has an identity id,
	/// nullable columns grouped by the prefixes fi, u and g, and a required context string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.temp_ct")]
	public class temp_ct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fiPath;
		
		private string _fiMachineName;
		
		private System.Nullable<bool> _fiIsDir;
		
		private System.Nullable<int> _fiOrg;
		
		private string _uUrl;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;
		
		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gOwner;
		
		private string _context;
		
		/// <summary>
		/// Nothing to wire, since the class has no EntityRef or EntitySet fields.
		/// </summary>
		public temp_ct()
		{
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// String != compares content, so assigning an equal string raises no events. The setter
		/// does not check the 255-character limit; only the database enforces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(255)")]
		public string fiPath
		{
			get
			{
				return this._fiPath;
			}
			set
			{
				if ((this._fiPath != value))
				{
					this.SendPropertyChanging();
					this._fiPath = value;
					this.SendPropertyChanged("fiPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(200)")]
		public string fiMachineName
		{
			get
			{
				return this._fiMachineName;
			}
			set
			{
				if ((this._fiMachineName != value))
				{
					this.SendPropertyChanging();
					this._fiMachineName = value;
					this.SendPropertyChanged("fiMachineName");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with three states: true, false and null. Each transition between them
		/// raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiIsDir", DbType="Bit")]
		public System.Nullable<bool> fiIsDir
		{
			get
			{
				return this._fiIsDir;
			}
			set
			{
				if ((this._fiIsDir != value))
				{
					this.SendPropertyChanging();
					this._fiIsDir = value;
					this.SendPropertyChanged("fiIsDir");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiOrg", DbType="Int")]
		public System.Nullable<int> fiOrg
		{
			get
			{
				return this._fiOrg;
			}
			set
			{
				if ((this._fiOrg != value))
				{
					this.SendPropertyChanging();
					this._fiOrg = value;
					this.SendPropertyChanged("fiOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(250)")]
		public string uUrl
		{
			get
			{
				return this._uUrl;
			}
			set
			{
				if ((this._uUrl != value))
				{
					this.SendPropertyChanging();
					this._uUrl = value;
					this.SendPropertyChanged("uUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(200)")]
		public string uDesc
		{
			get
			{
				return this._uDesc;
			}
			set
			{
				if ((this._uDesc != value))
				{
					this.SendPropertyChanging();
					this._uDesc = value;
					this.SendPropertyChanged("uDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uOwner", DbType="Int")]
		public System.Nullable<int> uOwner
		{
			get
			{
				return this._uOwner;
			}
			set
			{
				if ((this._uOwner != value))
				{
					this.SendPropertyChanging();
					this._uOwner = value;
					this.SendPropertyChanged("uOwner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(250)")]
		public string gCmdLine
		{
			get
			{
				return this._gCmdLine;
			}
			set
			{
				if ((this._gCmdLine != value))
				{
					this.SendPropertyChanging();
					this._gCmdLine = value;
					this.SendPropertyChanged("gCmdLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(200)")]
		public string gDesc
		{
			get
			{
				return this._gDesc;
			}
			set
			{
				if ((this._gDesc != value))
				{
					this.SendPropertyChanging();
					this._gDesc = value;
					this.SendPropertyChanged("gDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gOwner", DbType="Int")]
		public System.Nullable<int> gOwner
		{
			get
			{
				return this._gOwner;
			}
			set
			{
				if ((this._gOwner != value))
				{
					this.SendPropertyChanging();
					this._gOwner = value;
					this.SendPropertyChanged("gOwner");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, but nothing in the setter rejects null, so
		/// a null value is left to the mapping and the database to catch.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_context", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string context
		{
			get
			{
				return this._context;
			}
			set
			{
				if ((this._context != value))
				{
					this.SendPropertyChanging();
					this._context = value;
					this.SendPropertyChanged("context");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same changing notification as the other entity classes, with no associations to
		/// coordinate.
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
