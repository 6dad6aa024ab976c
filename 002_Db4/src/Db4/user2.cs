/*
 * Maps one row of the dbo.user2 table for LINQ to SQL and keeps the in-memory links between that
 * row and its related rows consistent. Each scalar column property raises PropertyChanging before
 * a write and PropertyChanged after it, so a change tracker can record the old value; both are
 * skipped when the new value equals the stored one. Twenty-six EntitySet collections hold rows
 * whose key column points at this user's id. The constructor wires each of them to an attach and a
 * detach callback that set or clear the child's back-reference. Three EntityRef references point
 * the other way, to two color rows and an organization, and their setters keep the matching key
 * column, the other side's collection and the notifications in step.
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

	/// <summary>
	/// Implementing INotifyPropertyChanging and INotifyPropertyChanged lets a LINQ to SQL
	/// DataContext learn about changes from these events instead of comparing each loaded object
	/// against a kept copy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.user2")]
	public class user2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event receives this one shared args object with an empty property
		/// name, so no object is allocated per write. Listeners learn that this user is about to
		/// change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _name;
		
		private System.Data.Linq.Binary _pwdHash;
		
		private int _id;
		
		private int _id_color_computer;
		
		private int _id_color_generic;
		
		/// <summary>
		/// This nullable id has no EntityRef behind it, unlike the two color id columns. Its setter
		/// therefore has no loaded-reference check, and writing it touches no color collection.
		/// </summary>
		private System.Nullable<int> _id_last_color_used;
		
		private string _activation_key;
		
		private string _windows_username;
		
		private System.DateTime _date_created;
		
		private int _id_organization;
		
		private bool _is_super_user;
		
		private bool _can_create_tags;
		
		private bool _can_share_tags;
		
		private bool _can_tag_files;
		
		private bool _can_untag_files;
		
		private bool _can_add_and_remove_users_from_groups;
		
		private bool _can_delete_tags;
		
		private bool _can_rename_tags;
		
		/// <summary>
		/// This is the only nullable flag; it has three states rather than two.
		/// </summary>
		private System.Nullable<bool> _can_move_shared_tags;
		
		private int _loginCount;
		
		/// <summary>
		/// The child collections follow. Each is created once in the constructor and the field is
		/// never reassigned, because the public setters copy items into the existing set with
		/// Assign.
		/// </summary>
		private EntitySet<atruleFolderToExcludeOrInclude2> _atruleFolderToExcludeOrInclude2s;
		
		private EntitySet<color_is_in_palette_of_user> _color_is_in_palette_of_users;
		
		private EntitySet<combo_elem_isfolder> _combo_elem_isfolders;
		
		private EntitySet<combo_elem_isfolder_neg> _combo_elem_isfolder_negs;
		
		private EntitySet<combo_elem_isurl> _combo_elem_isurls;
		
		private EntitySet<combo_elem_isurl_neg> _combo_elem_isurl_negs;
		
		private EntitySet<combo_opened_by_user_at_time> _combo_opened_by_user_at_times;
		
		private EntitySet<computer> _computers;
		
		private EntitySet<fextension> _fextensions;
		
		private EntitySet<fshortcut2> _fshortcut2s;
		
		private EntitySet<generic2> _generic2s;
		
		private EntitySet<isafolder> _isafolders;
		
		private EntitySet<istagged> _istaggeds;
		
		private EntitySet<isurl> _isurls;
		
		private EntitySet<tabble_last_opened_by_user> _tabble_last_opened_by_users;
		
		/// <summary>
		/// _tags through _tags3 all hold tag rows, but each is matched on a different tag column,
		/// as set out in the association attributes further down.
		/// </summary>
		private EntitySet<tag> _tags;
		
		private EntitySet<tag> _tags1;
		
		private EntitySet<tag> _tags2;
		
		private EntitySet<tag> _tags3;
		
		private EntitySet<tag_last_added_to_some_taggable_by_user> _tag_last_added_to_some_taggable_by_users;
		
		private EntitySet<taggable_has_tag> _taggable_has_tags;
		
		private EntitySet<taggableLastOpenedByUser> _taggableLastOpenedByUsers;
		
		private EntitySet<taggableLastTaggedByUser> _taggableLastTaggedByUsers;
		
		private EntitySet<url> _urls;
		
		private EntitySet<user_belongs_to_group> _user_belongs_to_groups;
		
		private EntitySet<user_created_default_shortcuts_on_machine> _user_created_default_shortcuts_on_machines;
		
		/// <summary>
		/// _color backs the id_color_computer key and _color1 backs the id_color_generic key. Both
		/// refer to rows of the color type.
		/// </summary>
		private EntityRef<color> _color;
		
		private EntityRef<color> _color1;
		
		private EntityRef<organization> _organization;
		
		/// <summary>
		/// Every collection gets its add and remove callbacks here, before any item can reach it,
		/// so each child later added or removed passes through the matching attach or detach
		/// method.
		/// </summary>
		public user2()
		{
			// The two delegates are the onAdd and onRemove callbacks of EntitySet, run for each
			// item that Add, Remove or Assign adds to or removes from the set.
			this._atruleFolderToExcludeOrInclude2s = new EntitySet<atruleFolderToExcludeOrInclude2>(new Action<atruleFolderToExcludeOrInclude2>(this.attach_atruleFolderToExcludeOrInclude2s), new Action<atruleFolderToExcludeOrInclude2>(this.detach_atruleFolderToExcludeOrInclude2s));
			this._color_is_in_palette_of_users = new EntitySet<color_is_in_palette_of_user>(new Action<color_is_in_palette_of_user>(this.attach_color_is_in_palette_of_users), new Action<color_is_in_palette_of_user>(this.detach_color_is_in_palette_of_users));
			this._combo_elem_isfolders = new EntitySet<combo_elem_isfolder>(new Action<combo_elem_isfolder>(this.attach_combo_elem_isfolders), new Action<combo_elem_isfolder>(this.detach_combo_elem_isfolders));
			this._combo_elem_isfolder_negs = new EntitySet<combo_elem_isfolder_neg>(new Action<combo_elem_isfolder_neg>(this.attach_combo_elem_isfolder_negs), new Action<combo_elem_isfolder_neg>(this.detach_combo_elem_isfolder_negs));
			this._combo_elem_isurls = new EntitySet<combo_elem_isurl>(new Action<combo_elem_isurl>(this.attach_combo_elem_isurls), new Action<combo_elem_isurl>(this.detach_combo_elem_isurls));
			this._combo_elem_isurl_negs = new EntitySet<combo_elem_isurl_neg>(new Action<combo_elem_isurl_neg>(this.attach_combo_elem_isurl_negs), new Action<combo_elem_isurl_neg>(this.detach_combo_elem_isurl_negs));
			this._combo_opened_by_user_at_times = new EntitySet<combo_opened_by_user_at_time>(new Action<combo_opened_by_user_at_time>(this.attach_combo_opened_by_user_at_times), new Action<combo_opened_by_user_at_time>(this.detach_combo_opened_by_user_at_times));
			this._computers = new EntitySet<computer>(new Action<computer>(this.attach_computers), new Action<computer>(this.detach_computers));
			this._fextensions = new EntitySet<fextension>(new Action<fextension>(this.attach_fextensions), new Action<fextension>(this.detach_fextensions));
			this._fshortcut2s = new EntitySet<fshortcut2>(new Action<fshortcut2>(this.attach_fshortcut2s), new Action<fshortcut2>(this.detach_fshortcut2s));
			this._generic2s = new EntitySet<generic2>(new Action<generic2>(this.attach_generic2s), new Action<generic2>(this.detach_generic2s));
			this._isafolders = new EntitySet<isafolder>(new Action<isafolder>(this.attach_isafolders), new Action<isafolder>(this.detach_isafolders));
			this._istaggeds = new EntitySet<istagged>(new Action<istagged>(this.attach_istaggeds), new Action<istagged>(this.detach_istaggeds));
			this._isurls = new EntitySet<isurl>(new Action<isurl>(this.attach_isurls), new Action<isurl>(this.detach_isurls));
			this._tabble_last_opened_by_users = new EntitySet<tabble_last_opened_by_user>(new Action<tabble_last_opened_by_user>(this.attach_tabble_last_opened_by_users), new Action<tabble_last_opened_by_user>(this.detach_tabble_last_opened_by_users));
			// The four tag sets need separate callback pairs because each pair writes a different
			// back-reference on the tag: user2, user21, user22 or user23.
			this._tags = new EntitySet<tag>(new Action<tag>(this.attach_tags), new Action<tag>(this.detach_tags));
			this._tags1 = new EntitySet<tag>(new Action<tag>(this.attach_tags1), new Action<tag>(this.detach_tags1));
			this._tags2 = new EntitySet<tag>(new Action<tag>(this.attach_tags2), new Action<tag>(this.detach_tags2));
			this._tags3 = new EntitySet<tag>(new Action<tag>(this.attach_tags3), new Action<tag>(this.detach_tags3));
			this._tag_last_added_to_some_taggable_by_users = new EntitySet<tag_last_added_to_some_taggable_by_user>(new Action<tag_last_added_to_some_taggable_by_user>(this.attach_tag_last_added_to_some_taggable_by_users), new Action<tag_last_added_to_some_taggable_by_user>(this.detach_tag_last_added_to_some_taggable_by_users));
			this._taggable_has_tags = new EntitySet<taggable_has_tag>(new Action<taggable_has_tag>(this.attach_taggable_has_tags), new Action<taggable_has_tag>(this.detach_taggable_has_tags));
			this._taggableLastOpenedByUsers = new EntitySet<taggableLastOpenedByUser>(new Action<taggableLastOpenedByUser>(this.attach_taggableLastOpenedByUsers), new Action<taggableLastOpenedByUser>(this.detach_taggableLastOpenedByUsers));
			this._taggableLastTaggedByUsers = new EntitySet<taggableLastTaggedByUser>(new Action<taggableLastTaggedByUser>(this.attach_taggableLastTaggedByUsers), new Action<taggableLastTaggedByUser>(this.detach_taggableLastTaggedByUsers));
			this._urls = new EntitySet<url>(new Action<url>(this.attach_urls), new Action<url>(this.detach_urls));
			this._user_belongs_to_groups = new EntitySet<user_belongs_to_group>(new Action<user_belongs_to_group>(this.attach_user_belongs_to_groups), new Action<user_belongs_to_group>(this.detach_user_belongs_to_groups));
			this._user_created_default_shortcuts_on_machines = new EntitySet<user_created_default_shortcuts_on_machine>(new Action<user_created_default_shortcuts_on_machine>(this.attach_user_created_default_shortcuts_on_machines), new Action<user_created_default_shortcuts_on_machine>(this.detach_user_created_default_shortcuts_on_machines));
			// A default EntityRef reports no loaded or assigned value. Until a reference is loaded
			// or set, the id_color_computer, id_color_generic and id_organization setters may
			// change their keys directly.
			this._color = default(EntityRef<color>);
			this._color1 = default(EntityRef<color>);
			this._organization = default(EntityRef<organization>);
		}
		
		/// <summary>
		/// String comparison in the setter is by value, so assigning the same text again raises no
		/// events and leaves the entity unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					// Changing is raised before the field is written so a listener can still read
					// the old value. Changed follows with the property name.
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check that LINQ
		/// to SQL adds to UPDATE statements. A hash changed in the database since this row was read
		/// does not by itself make a later save of this row conflict. The column holds at most 32
		/// bytes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwdHash", DbType="VarBinary(32) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary pwdHash
		{
			get
			{
				return this._pwdHash;
			}
			set
			{
				if ((this._pwdHash != value))
				{
					this.SendPropertyChanging();
					this._pwdHash = value;
					this.SendPropertyChanged("pwdHash");
				}
			}
		}
		
		/// <summary>
		/// The database assigns the id on insert (IDENTITY, IsDbGenerated), and AutoSync.OnInsert
		/// copies it back after the insert. For example, a new user reads 0 here before
		/// SubmitChanges and reads the issued value, say 42, afterwards. Every child set below
		/// matches on this key.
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
		/// This is the key column behind the color property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_color_computer", DbType="Int NOT NULL")]
		public int id_color_computer
		{
			get
			{
				return this._id_color_computer;
			}
			set
			{
				if ((this._id_color_computer != value))
				{
					// Once the color reference is loaded or assigned, the key can only change
					// through the color property; writing it here would leave the reference and
					// the key disagreeing, so the library exception is thrown. Writing the current
					// value never reaches this check, because the outer test skips equal values.
					if (this._color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_color_computer = value;
					this.SendPropertyChanged("id_color_computer");
				}
			}
		}
		
		/// <summary>
		/// This is the key column behind color1, guarded the same way as id_color_computer but
		/// against _color1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_color_generic", DbType="Int NOT NULL")]
		public int id_color_generic
		{
			get
			{
				return this._id_color_generic;
			}
			set
			{
				if ((this._id_color_generic != value))
				{
					if (this._color1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_color_generic = value;
					this.SendPropertyChanged("id_color_generic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_last_color_used", DbType="Int")]
		public System.Nullable<int> id_last_color_used
		{
			get
			{
				return this._id_last_color_used;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal and raises
				// nothing, while null against 5 counts as different.
				if ((this._id_last_color_used != value))
				{
					this.SendPropertyChanging();
					this._id_last_color_used = value;
					this.SendPropertyChanged("id_last_color_used");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_activation_key", DbType="NVarChar(250)")]
		public string activation_key
		{
			get
			{
				return this._activation_key;
			}
			set
			{
				if ((this._activation_key != value))
				{
					this.SendPropertyChanging();
					this._activation_key = value;
					this.SendPropertyChanged("activation_key");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_windows_username", DbType="NVarChar(250)")]
		public string windows_username
		{
			get
			{
				return this._windows_username;
			}
			set
			{
				if ((this._windows_username != value))
				{
					this.SendPropertyChanging();
					this._windows_username = value;
					this.SendPropertyChanged("windows_username");
				}
			}
		}
		
		/// <summary>
		/// The field starts at DateTime.MinValue, which the SQL DateTime type cannot store, so it
		/// must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_created", DbType="DateTime NOT NULL")]
		public System.DateTime date_created
		{
			get
			{
				return this._date_created;
			}
			set
			{
				if ((this._date_created != value))
				{
					this.SendPropertyChanging();
					this._date_created = value;
					this.SendPropertyChanged("date_created");
				}
			}
		}
		
		/// <summary>
		/// This is the key column behind the organization property. It throws once that reference
		/// is loaded or assigned, for the same reason as the color keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_organization", DbType="Int NOT NULL")]
		public int id_organization
		{
			get
			{
				return this._id_organization;
			}
			set
			{
				if ((this._id_organization != value))
				{
					if (this._organization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_organization = value;
					this.SendPropertyChanged("id_organization");
				}
			}
		}
		
		/// <summary>
		/// This class only stores the permission bits; nothing here checks, combines or enforces
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_super_user", DbType="Bit NOT NULL")]
		public bool is_super_user
		{
			get
			{
				return this._is_super_user;
			}
			set
			{
				if ((this._is_super_user != value))
				{
					this.SendPropertyChanging();
					this._is_super_user = value;
					this.SendPropertyChanged("is_super_user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_create_tags", DbType="Bit NOT NULL")]
		public bool can_create_tags
		{
			get
			{
				return this._can_create_tags;
			}
			set
			{
				if ((this._can_create_tags != value))
				{
					this.SendPropertyChanging();
					this._can_create_tags = value;
					this.SendPropertyChanged("can_create_tags");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_share_tags", DbType="Bit NOT NULL")]
		public bool can_share_tags
		{
			get
			{
				return this._can_share_tags;
			}
			set
			{
				if ((this._can_share_tags != value))
				{
					this.SendPropertyChanging();
					this._can_share_tags = value;
					this.SendPropertyChanged("can_share_tags");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_tag_files", DbType="Bit NOT NULL")]
		public bool can_tag_files
		{
			get
			{
				return this._can_tag_files;
			}
			set
			{
				if ((this._can_tag_files != value))
				{
					this.SendPropertyChanging();
					this._can_tag_files = value;
					this.SendPropertyChanged("can_tag_files");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_untag_files", DbType="Bit NOT NULL")]
		public bool can_untag_files
		{
			get
			{
				return this._can_untag_files;
			}
			set
			{
				if ((this._can_untag_files != value))
				{
					this.SendPropertyChanging();
					this._can_untag_files = value;
					this.SendPropertyChanged("can_untag_files");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_add_and_remove_users_from_groups", DbType="Bit NOT NULL")]
		public bool can_add_and_remove_users_from_groups
		{
			get
			{
				return this._can_add_and_remove_users_from_groups;
			}
			set
			{
				if ((this._can_add_and_remove_users_from_groups != value))
				{
					this.SendPropertyChanging();
					this._can_add_and_remove_users_from_groups = value;
					this.SendPropertyChanged("can_add_and_remove_users_from_groups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_delete_tags", DbType="Bit NOT NULL")]
		public bool can_delete_tags
		{
			get
			{
				return this._can_delete_tags;
			}
			set
			{
				if ((this._can_delete_tags != value))
				{
					this.SendPropertyChanging();
					this._can_delete_tags = value;
					this.SendPropertyChanged("can_delete_tags");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_rename_tags", DbType="Bit NOT NULL")]
		public bool can_rename_tags
		{
			get
			{
				return this._can_rename_tags;
			}
			set
			{
				if ((this._can_rename_tags != value))
				{
					this.SendPropertyChanging();
					this._can_rename_tags = value;
					this.SendPropertyChanged("can_rename_tags");
				}
			}
		}
		
		/// <summary>
		/// Unlike the NOT NULL flags above, this one can hold true, false or no value, which is
		/// stored as NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_move_shared_tags", DbType="Bit")]
		public System.Nullable<bool> can_move_shared_tags
		{
			get
			{
				return this._can_move_shared_tags;
			}
			set
			{
				if ((this._can_move_shared_tags != value))
				{
					this.SendPropertyChanging();
					this._can_move_shared_tags = value;
					this.SendPropertyChanged("can_move_shared_tags");
				}
			}
		}
		
		/// <summary>
		/// Nothing here increments the counter; callers write the full new value, and an unchanged
		/// value raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loginCount", DbType="Int NOT NULL")]
		public int loginCount
		{
			get
			{
				return this._loginCount;
			}
			set
			{
				if ((this._loginCount != value))
				{
					this.SendPropertyChanging();
					this._loginCount = value;
					this.SendPropertyChanged("loginCount");
				}
			}
		}
		
		/// <summary>
		/// Children are the rows whose idUser equals this user's id. The setter keeps the same set
		/// object: Assign clears it and adds the given items, so the detach and attach callbacks
		/// run for each of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_atruleFolderToExcludeOrInclude2", Storage="_atruleFolderToExcludeOrInclude2s", ThisKey="id", OtherKey="idUser")]
		public EntitySet<atruleFolderToExcludeOrInclude2> atruleFolderToExcludeOrInclude2s
		{
			get
			{
				return this._atruleFolderToExcludeOrInclude2s;
			}
			set
			{
				this._atruleFolderToExcludeOrInclude2s.Assign(value);
			}
		}
		
		/// <summary>
		/// This set is matched on the child's id_user column, as are several of the sets below;
		/// other sets use idUser, id_user_owner or idUserOwner, so check OtherKey before querying
		/// by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_color_is_in_palette_of_user", Storage="_color_is_in_palette_of_users", ThisKey="id", OtherKey="id_user")]
		public EntitySet<color_is_in_palette_of_user> color_is_in_palette_of_users
		{
			get
			{
				return this._color_is_in_palette_of_users;
			}
			set
			{
				this._color_is_in_palette_of_users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_elem_isfolder", Storage="_combo_elem_isfolders", ThisKey="id", OtherKey="id_user")]
		public EntitySet<combo_elem_isfolder> combo_elem_isfolders
		{
			get
			{
				return this._combo_elem_isfolders;
			}
			set
			{
				this._combo_elem_isfolders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_elem_isfolder_neg", Storage="_combo_elem_isfolder_negs", ThisKey="id", OtherKey="id_user")]
		public EntitySet<combo_elem_isfolder_neg> combo_elem_isfolder_negs
		{
			get
			{
				return this._combo_elem_isfolder_negs;
			}
			set
			{
				this._combo_elem_isfolder_negs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_elem_isurl", Storage="_combo_elem_isurls", ThisKey="id", OtherKey="id_user")]
		public EntitySet<combo_elem_isurl> combo_elem_isurls
		{
			get
			{
				return this._combo_elem_isurls;
			}
			set
			{
				this._combo_elem_isurls.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_elem_isurl_neg", Storage="_combo_elem_isurl_negs", ThisKey="id", OtherKey="id_user")]
		public EntitySet<combo_elem_isurl_neg> combo_elem_isurl_negs
		{
			get
			{
				return this._combo_elem_isurl_negs;
			}
			set
			{
				this._combo_elem_isurl_negs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_opened_by_user_at_time", Storage="_combo_opened_by_user_at_times", ThisKey="id", OtherKey="id_user")]
		public EntitySet<combo_opened_by_user_at_time> combo_opened_by_user_at_times
		{
			get
			{
				return this._combo_opened_by_user_at_times;
			}
			set
			{
				this._combo_opened_by_user_at_times.Assign(value);
			}
		}
		
		/// <summary>
		/// Computers are matched on their idUser column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_computer", Storage="_computers", ThisKey="id", OtherKey="idUser")]
		public EntitySet<computer> computers
		{
			get
			{
				return this._computers;
			}
			set
			{
				this._computers.Assign(value);
			}
		}
		
		/// <summary>
		/// Extensions are matched on id_user_owner, the same owner column name used by fshortcut2,
		/// isafolder, istagged, isurl and tag rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_fextension", Storage="_fextensions", ThisKey="id", OtherKey="id_user_owner")]
		public EntitySet<fextension> fextensions
		{
			get
			{
				return this._fextensions;
			}
			set
			{
				this._fextensions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_fshortcut2", Storage="_fshortcut2s", ThisKey="id", OtherKey="id_user_owner")]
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
		
		/// <summary>
		/// Unlike the snake-case owner columns above, generic2 rows use idUserOwner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_generic2", Storage="_generic2s", ThisKey="id", OtherKey="idUserOwner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_isafolder", Storage="_isafolders", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_istagged", Storage="_istaggeds", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_isurl", Storage="_isurls", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tabble_last_opened_by_user", Storage="_tabble_last_opened_by_users", ThisKey="id", OtherKey="id_user")]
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
		
		/// <summary>
		/// These are the tags whose id_user_owner is this user. The three sets that follow hold
		/// tags related to the user through other columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag", Storage="_tags", ThisKey="id", OtherKey="id_user_owner")]
		public EntitySet<tag> tags
		{
			get
			{
				return this._tags;
			}
			set
			{
				this._tags.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the tags whose is_workspace_for_user column holds this user's id; the attach
		/// callback links them through tag.user21.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag1", Storage="_tags1", ThisKey="id", OtherKey="is_workspace_for_user")]
		public EntitySet<tag> tags1
		{
			get
			{
				return this._tags1;
			}
			set
			{
				this._tags1.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the tags whose is_computer_for_user column holds this user's id, linked
		/// through tag.user22.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag2", Storage="_tags2", ThisKey="id", OtherKey="is_computer_for_user")]
		public EntitySet<tag> tags2
		{
			get
			{
				return this._tags2;
			}
			set
			{
				this._tags2.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the tags whose is_favorites_for_user column holds this user's id, linked
		/// through tag.user23.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag3", Storage="_tags3", ThisKey="id", OtherKey="is_favorites_for_user")]
		public EntitySet<tag> tags3
		{
			get
			{
				return this._tags3;
			}
			set
			{
				this._tags3.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag_last_added_to_some_taggable_by_user", Storage="_tag_last_added_to_some_taggable_by_users", ThisKey="id", OtherKey="id_user")]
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
		
		/// <summary>
		/// Rows are matched on idUserWhoTagged, so this set holds the tag assignments this user
		/// made.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggable_has_tag", Storage="_taggable_has_tags", ThisKey="id", OtherKey="idUserWhoTagged")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggableLastOpenedByUser", Storage="_taggableLastOpenedByUsers", ThisKey="id", OtherKey="idUser")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_taggableLastTaggedByUser", Storage="_taggableLastTaggedByUsers", ThisKey="id", OtherKey="idUser")]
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
		/// Urls use idUserOwner, like generic2s.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_url", Storage="_urls", ThisKey="id", OtherKey="idUserOwner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_user_belongs_to_group", Storage="_user_belongs_to_groups", ThisKey="id", OtherKey="id_user")]
		public EntitySet<user_belongs_to_group> user_belongs_to_groups
		{
			get
			{
				return this._user_belongs_to_groups;
			}
			set
			{
				this._user_belongs_to_groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_user_created_default_shortcuts_on_machine", Storage="_user_created_default_shortcuts_on_machines", ThisKey="id", OtherKey="id_user")]
		public EntitySet<user_created_default_shortcuts_on_machine> user_created_default_shortcuts_on_machines
		{
			get
			{
				return this._user_created_default_shortcuts_on_machines;
			}
			set
			{
				this._user_created_default_shortcuts_on_machines.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key, id_color_computer. DeleteOnNull=true
		/// tells LINQ to SQL to delete this user row on SubmitChanges when the reference is set to
		/// null. DeleteRule CASCADE is only recorded in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user2", Storage="_color", ThisKey="id_color_computer", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public color color
		{
			get
			{
				return this._color.Entity;
			}
			set
			{
				color previousValue = this._color.Entity;
				// The setter also runs for an unchanged value when the reference was never loaded
				// or assigned. Assigning null to a fresh user therefore still marks the reference
				// as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old color's collection. Any
						// call back into this setter during that Remove then finds nothing to
						// remove, and the old color is not detached twice.
						this._color.Entity = null;
						previousValue.user2s.Remove(this);
					}
					this._color.Entity = value;
					if ((value != null))
					{
						// The user joins the new color's collection after the reference is set, so
						// a call back into this setter sees an equal, assigned value and returns.
						// The key field is written directly because the id_color_computer setter
						// would throw now that _color is assigned. For example, a color whose id
						// is 7 leaves id_color_computer at 7.
						value.user2s.Add(this);
						this._id_color_computer = value.id;
					}
					else
					{
						// With no color, the key falls back to 0. Because of DeleteOnNull, the row
						// is then deleted on submit.
						this._id_color_computer = default(int);
					}
					this.SendPropertyChanged("color");
				}
			}
		}
		
		/// <summary>
		/// This follows the same steps as color, but for id_color_generic and the color's user2s1
		/// collection. There is no DeleteOnNull, so setting null leaves the row in place with the
		/// key at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user21", Storage="_color1", ThisKey="id_color_generic", OtherKey="id", IsForeignKey=true)]
		public color color1
		{
			get
			{
				return this._color1.Entity;
			}
			set
			{
				color previousValue = this._color1.Entity;
				if (((previousValue != value) 
							|| (this._color1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._color1.Entity = null;
						previousValue.user2s1.Remove(this);
					}
					this._color1.Entity = value;
					if ((value != null))
					{
						value.user2s1.Add(this);
						this._id_color_generic = value.id;
					}
					else
					{
						this._id_color_generic = default(int);
					}
					this.SendPropertyChanged("color1");
				}
			}
		}
		
		/// <summary>
		/// This follows the same steps as color, for id_organization and the organization's user2s
		/// collection. Setting null sets the key to 0 and deletes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_user2", Storage="_organization", ThisKey="id_organization", OtherKey="id", IsForeignKey=true)]
		public organization organization
		{
			get
			{
				return this._organization.Entity;
			}
			set
			{
				organization previousValue = this._organization.Entity;
				if (((previousValue != value) 
							|| (this._organization.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._organization.Entity = null;
						previousValue.user2s.Remove(this);
					}
					this._organization.Entity = value;
					if ((value != null))
					{
						value.user2s.Add(this);
						this._id_organization = value.id;
					}
					else
					{
						this._id_organization = default(int);
					}
					this.SendPropertyChanged("organization");
				}
			}
		}
		
		/// <summary>
		/// This event is raised with empty-name args before any tracked change, including a child
		/// being attached to or detached from one of the sets.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This event is raised after a scalar or reference property changes, carrying that
		/// property's name. The attach and detach callbacks do not raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers this does nothing. It is virtual, so a subclass can change how
		/// notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// New args carrying the property name are created on every call, unlike the shared args
		/// used for changing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The atruleFolderToExcludeOrInclude2s set calls this when an item is added. This user is
		/// announced as changing first, then the child's user2 reference is pointed here, so both
		/// ends of the relation agree in memory.
		/// </summary>
		private void attach_atruleFolderToExcludeOrInclude2s(atruleFolderToExcludeOrInclude2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		/// <summary>
		/// The set calls this when an item is removed. It clears the child's user2 reference after
		/// announcing the change.
		/// </summary>
		private void detach_atruleFolderToExcludeOrInclude2s(atruleFolderToExcludeOrInclude2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_color_is_in_palette_of_users(color_is_in_palette_of_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_color_is_in_palette_of_users(color_is_in_palette_of_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// The computers set uses the same pattern as the other collections: announce the change,
		/// then set the child's user2 reference.
		/// </summary>
		private void attach_computers(computer entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_computers(computer entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_fshortcut2s(fshortcut2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_fshortcut2s(fshortcut2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_generic2s(generic2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_generic2s(generic2 entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_tabble_last_opened_by_users(tabble_last_opened_by_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_tabble_last_opened_by_users(tabble_last_opened_by_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// The owner set writes tag.user2, the same back-reference name the other child types use.
		/// </summary>
		private void attach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// The workspace set writes tag.user21 instead of user2, which keeps it apart from the
		/// owner link on the same tag.
		/// </summary>
		private void attach_tags1(tag entity)
		{
			this.SendPropertyChanging();
			entity.user21 = this;
		}
		
		/// <summary>
		/// This clears only the workspace link; any owner, computer or favorites link the tag has
		/// to this user stays as it is.
		/// </summary>
		private void detach_tags1(tag entity)
		{
			this.SendPropertyChanging();
			entity.user21 = null;
		}
		
		/// <summary>
		/// The computer set uses tag.user22.
		/// </summary>
		private void attach_tags2(tag entity)
		{
			this.SendPropertyChanging();
			entity.user22 = this;
		}
		
		private void detach_tags2(tag entity)
		{
			this.SendPropertyChanging();
			entity.user22 = null;
		}
		
		/// <summary>
		/// The favorites set uses tag.user23.
		/// </summary>
		private void attach_tags3(tag entity)
		{
			this.SendPropertyChanging();
			entity.user23 = this;
		}
		
		private void detach_tags3(tag entity)
		{
			this.SendPropertyChanging();
			entity.user23 = null;
		}
		
		private void attach_tag_last_added_to_some_taggable_by_users(tag_last_added_to_some_taggable_by_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_tag_last_added_to_some_taggable_by_users(tag_last_added_to_some_taggable_by_user entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// An item added to taggable_has_tags gets its user2 reference pointed at this user, the
		/// one matched by idUserWhoTagged.
		/// </summary>
		private void attach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_taggable_has_tags(taggable_has_tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		private void attach_user_created_default_shortcuts_on_machines(user_created_default_shortcuts_on_machine entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		/// <summary>
		/// This is the last removal callback. Like every detach method here, it raises
		/// PropertyChanging on this user rather than on the child before clearing the child's
		/// reference.
		/// </summary>
		private void detach_user_created_default_shortcuts_on_machines(user_created_default_shortcuts_on_machine entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
	}
}
