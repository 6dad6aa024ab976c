/*
 * Maps one row of the dbo.[user] table for LINQ to SQL. Scalar columns sit in private fields
 * behind properties. Child rows are exposed as EntitySet collections joined on id, and three
 * parent rows (two color rows and an organization) are held in EntityRef references. Each scalar
 * and reference setter that changes a value raises PropertyChanging before the write and
 * PropertyChanged after it. The constructor wires every EntitySet to an attach and a detach method
 * that keep the child's back reference pointing at this user. Key setters and reference setters
 * guard each other so a key column and its parent object cannot drift apart.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace Db3
{
	/// <summary>
	/// The table name is bracketed because USER is a reserved keyword in SQL Server, so the
	/// unquoted name would not parse as a table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[user]")]
	public class user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call.
		/// Changing notifications therefore never say which property is about to change, only that
		/// this object is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _name;
		
		private string _password;
		
		private int _id;
		
		private string _email;
		
		/// <summary>
		/// Key of the color row held in _color. The color setter writes this field directly to keep
		/// the two in step.
		/// </summary>
		private int _id_color_computer;
		
		/// <summary>
		/// Key of the color row held in _color1. The color1 setter keeps it in step the same way.
		/// </summary>
		private int _id_color_generic;
		
		/// <summary>
		/// Unlike the two color keys above, this key has no matching EntityRef, so nothing here
		/// ties it to a loaded color object.
		/// </summary>
		private int? _id_last_color_used;
		
		private string _activation_key;
		
		private string _windows_username;
		
		private System.Nullable<System.DateTime> _date_created;

		/// <summary>
		/// Key of the row held in _organization. It is null when the user has no organization, and
		/// the organization setter writes it directly.
		/// </summary>
		private System.Nullable<int> _id_organization;
		
		/// <summary>
		/// These permission flags are nullable bits, so each has three states: true, false, and
		/// null when the column holds no value.
		/// </summary>
		private System.Nullable<bool> _is_super_user;
		
		private System.Nullable<bool> _can_create_tags;

		private System.Nullable<bool> _can_share_tags;
		
		private System.Nullable<bool> _can_tag_files;
		
		private System.Nullable<bool> _can_untag_files;
		
		private System.Nullable<bool> _can_add_and_remove_users_from_groups;
		
		private System.Nullable<bool> _can_delete_tags;
		
		private System.Nullable<bool> _can_rename_tags;
		
		/// <summary>
		/// Each child collection is created once in the constructor and never replaced. The public
		/// setters copy items into it with Assign.
		/// </summary>
		private EntitySet<user_created_default_shortcuts_on_machine> _user_created_default_shortcuts_on_machines;
		
		private EntitySet<atruleFolderToExcludeOrInclude> _atruleFolderToExcludeOrIncludes;
		
		private EntitySet<combo_elem_isfolder> _combo_elem_isfolders;
		
		private EntitySet<combo_elem_isfolder_neg> _combo_elem_isfolder_negs;
		
		private EntitySet<combo_elem_isurl> _combo_elem_isurls;
		
		private EntitySet<combo_elem_isurl_neg> _combo_elem_isurl_negs;
		
		private EntitySet<combo_opened_by_user_at_time> _combo_opened_by_user_at_times;
		
		private EntitySet<computer> _computers;
		
		private EntitySet<fextension> _fextensions;
		
		private EntitySet<fshortcut> _fshortcuts;
		
		private EntitySet<generic> _generics;
		
		private EntitySet<isafolder> _isafolders;
		
		private EntitySet<istagged> _istaggeds;
		
		private EntitySet<isurl> _isurls;
		
		private EntitySet<sync_folder_group> _sync_folder_groups;
		
		private EntitySet<tag> _tags;
		
		/// <summary>
		/// _tags1 to _tags3 hold tag rows like _tags, but each set is joined on a different tag
		/// column, as its association attribute shows.
		/// </summary>
		private EntitySet<tag> _tags1;
		
		private EntitySet<tag> _tags2;
		
		private EntitySet<tag> _tags3;
		
		private EntitySet<taggableLastOpenedByUser> _taggableLastOpenedByUsers;
		
		private EntitySet<taggableLastTaggedByUser> _taggableLastTaggedByUsers;
		
		private EntitySet<url> _urls;
		
		private EntitySet<user_belongs_to_group> _user_belongs_to_groups;
		
		/// <summary>
		/// _color is the parent for id_color_computer and _color1 the parent for id_color_generic.
		/// The association's ThisKey, not the field name, decides which key each reference matches.
		/// </summary>
		private EntityRef<color> _color;
		
		private EntityRef<color> _color1;
		
		private EntityRef<organization> _organization;
	
		/// <summary>
		/// Builds an entity with empty child sets and unloaded parent references. Scalar fields
		/// keep their type defaults: null strings, 0 for id and both color keys, and null for the
		/// nullable columns.
		/// </summary>
		public user()
		{
			// Each EntitySet gets this user's attach method as its add callback and its detach
			// method as its remove callback. Adding a child to a set points the child's user
			// reference at this object, and removing it clears that reference.
			this._user_created_default_shortcuts_on_machines = new EntitySet<user_created_default_shortcuts_on_machine>(new Action<user_created_default_shortcuts_on_machine>(this.attach_user_created_default_shortcuts_on_machines), new Action<user_created_default_shortcuts_on_machine>(this.detach_user_created_default_shortcuts_on_machines));
			this._atruleFolderToExcludeOrIncludes = new EntitySet<atruleFolderToExcludeOrInclude>(new Action<atruleFolderToExcludeOrInclude>(this.attach_atruleFolderToExcludeOrIncludes), new Action<atruleFolderToExcludeOrInclude>(this.detach_atruleFolderToExcludeOrIncludes));
			this._combo_elem_isfolders = new EntitySet<combo_elem_isfolder>(new Action<combo_elem_isfolder>(this.attach_combo_elem_isfolders), new Action<combo_elem_isfolder>(this.detach_combo_elem_isfolders));
			this._combo_elem_isfolder_negs = new EntitySet<combo_elem_isfolder_neg>(new Action<combo_elem_isfolder_neg>(this.attach_combo_elem_isfolder_negs), new Action<combo_elem_isfolder_neg>(this.detach_combo_elem_isfolder_negs));
			this._combo_elem_isurls = new EntitySet<combo_elem_isurl>(new Action<combo_elem_isurl>(this.attach_combo_elem_isurls), new Action<combo_elem_isurl>(this.detach_combo_elem_isurls));
			this._combo_elem_isurl_negs = new EntitySet<combo_elem_isurl_neg>(new Action<combo_elem_isurl_neg>(this.attach_combo_elem_isurl_negs), new Action<combo_elem_isurl_neg>(this.detach_combo_elem_isurl_negs));
			this._combo_opened_by_user_at_times = new EntitySet<combo_opened_by_user_at_time>(new Action<combo_opened_by_user_at_time>(this.attach_combo_opened_by_user_at_times), new Action<combo_opened_by_user_at_time>(this.detach_combo_opened_by_user_at_times));
			this._computers = new EntitySet<computer>(new Action<computer>(this.attach_computers), new Action<computer>(this.detach_computers));
			this._fextensions = new EntitySet<fextension>(new Action<fextension>(this.attach_fextensions), new Action<fextension>(this.detach_fextensions));
			this._fshortcuts = new EntitySet<fshortcut>(new Action<fshortcut>(this.attach_fshortcuts), new Action<fshortcut>(this.detach_fshortcuts));
			this._generics = new EntitySet<generic>(new Action<generic>(this.attach_generics), new Action<generic>(this.detach_generics));
			this._isafolders = new EntitySet<isafolder>(new Action<isafolder>(this.attach_isafolders), new Action<isafolder>(this.detach_isafolders));
			this._istaggeds = new EntitySet<istagged>(new Action<istagged>(this.attach_istaggeds), new Action<istagged>(this.detach_istaggeds));
			this._isurls = new EntitySet<isurl>(new Action<isurl>(this.attach_isurls), new Action<isurl>(this.detach_isurls));
			this._sync_folder_groups = new EntitySet<sync_folder_group>(new Action<sync_folder_group>(this.attach_sync_folder_groups), new Action<sync_folder_group>(this.detach_sync_folder_groups));
			// The four tag sets are paired with callbacks that write user, user1, user2 and user3
			// on the tag. Swapping a pair would link a tag through the wrong column.
			this._tags = new EntitySet<tag>(new Action<tag>(this.attach_tags), new Action<tag>(this.detach_tags));
			this._tags1 = new EntitySet<tag>(new Action<tag>(this.attach_tags1), new Action<tag>(this.detach_tags1));
			this._tags2 = new EntitySet<tag>(new Action<tag>(this.attach_tags2), new Action<tag>(this.detach_tags2));
			this._tags3 = new EntitySet<tag>(new Action<tag>(this.attach_tags3), new Action<tag>(this.detach_tags3));
			this._taggableLastOpenedByUsers = new EntitySet<taggableLastOpenedByUser>(new Action<taggableLastOpenedByUser>(this.attach_taggableLastOpenedByUsers), new Action<taggableLastOpenedByUser>(this.detach_taggableLastOpenedByUsers));
			this._taggableLastTaggedByUsers = new EntitySet<taggableLastTaggedByUser>(new Action<taggableLastTaggedByUser>(this.attach_taggableLastTaggedByUsers), new Action<taggableLastTaggedByUser>(this.detach_taggableLastTaggedByUsers));
			this._urls = new EntitySet<url>(new Action<url>(this.attach_urls), new Action<url>(this.detach_urls));
			this._user_belongs_to_groups = new EntitySet<user_belongs_to_group>(new Action<user_belongs_to_group>(this.attach_user_belongs_to_groups), new Action<user_belongs_to_group>(this.detach_user_belongs_to_groups));
			// A default EntityRef has no loaded or assigned value. The key setters and reference
			// setters below test exactly that through HasLoadedOrAssignedValue.
			this._color = default(EntityRef<color>);
			this._color1 = default(EntityRef<color>);
			this._organization = default(EntityRef<organization>);
		}
		
		/// <summary>
		/// The mapping declares this column NOT NULL with CanBeNull=false and a limit of 50
		/// characters, so a user submitted with a null name conflicts with the schema.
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
				// For strings, != compares contents. Assigning an equal string raises no events
				// and leaves the row unchanged.
				if ((this._name != value))
				{
					// Raising before the write lets a listener see the old value still in the
					// field, for example to keep the original for change tracking.
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string password
		{
			get
			{
				return this._password;
			}
			set
			{
				if ((this._password != value))
				{
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
				}
			}
		}
		
		/// <summary>
		/// The database generates the id as an identity value. AutoSync.OnInsert copies it back
		/// into _id after an insert, so a new user reads 0 until its insert is submitted. Every
		/// child association below joins on this key.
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
				// Setting the id by hand changes the key that every child association of this user
				// joins on.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Email is required and limited to 200 characters by the column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
				}
			}
		}
		
		/// <summary>
		/// Raw key of the computer color. It is the ThisKey of the color_user association mapped on
		/// the color property below.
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
					// Once the color reference has been loaded or assigned, changing the raw key
					// throws. For example, a user whose color with id 3 has been read cannot be
					// given id_color_computer = 5 here; assign the color property instead so the
					// key and object stay consistent.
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
					// Same guard as for id_color_computer, but checked against _color1, the
					// reference that owns id_color_generic.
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

		/// <summary>
		/// No association uses this key, so its setter has no guard. Any int or null is stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_last_color_used", DbType="Int")]
		public int? id_last_color_used
		{
			get
			{
				return this._id_last_color_used;
			}
			set
			{
				// For int? the comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 0 counts as a change.
				if ((this._id_last_color_used != value))
				{
					this.SendPropertyChanging();
					this._id_last_color_used = value;
					this.SendPropertyChanged("id_last_color_used");
				}
			}
		}
		
		/// <summary>
		/// Optional column of up to 250 characters. Null means the column holds no value.
		/// </summary>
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
		
		/// <summary>
		/// Optional column of up to 250 characters, stored as given with no check in this class.
		/// </summary>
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
		/// Optional DateTime. Nothing in this class fills it, so a new user keeps null unless a
		/// caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_created", DbType="DateTime")]
		public System.Nullable<System.DateTime> date_created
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
		/// Nullable key of the organization row. It is the ThisKey of the organization_user
		/// association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_organization", DbType="Int")]
		public System.Nullable<int> id_organization
		{
			get
			{
				return this._id_organization;
			}
			set
			{
				if ((this._id_organization != value))
				{
					// Once the organization reference is loaded or assigned, the raw key can no
					// longer be changed here. Changing it then throws
					// ForeignKeyReferenceAlreadyHasValueException, so assign the organization
					// property instead.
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
		/// Nullable flag. Callers reading it must decide how to treat null, since false and null
		/// are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_super_user", DbType="Bit")]
		public System.Nullable<bool> is_super_user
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
		
		/// <summary>
		/// Like the other permission flags, this setter only compares and stores. No rule here
		/// links a flag to is_super_user or to the other flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_create_tags", DbType="Bit")]
		public System.Nullable<bool> can_create_tags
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_share_tags", DbType="Bit")]
		public System.Nullable<bool> can_share_tags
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_tag_files", DbType="Bit")]
		public System.Nullable<bool> can_tag_files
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_untag_files", DbType="Bit")]
		public System.Nullable<bool> can_untag_files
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_add_and_remove_users_from_groups", DbType="Bit")]
		public System.Nullable<bool> can_add_and_remove_users_from_groups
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_delete_tags", DbType="Bit")]
		public System.Nullable<bool> can_delete_tags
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_can_rename_tags", DbType="Bit")]
		public System.Nullable<bool> can_rename_tags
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
		/// Children are matched where their id_user equals this user's id. OtherKey names differ
		/// between child tables (id_user, idUser, id_user_owner, idUserOwner) and must match the
		/// member on each child type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_user_created_default_shortcuts_on_machine", Storage="_user_created_default_shortcuts_on_machines", ThisKey="id", OtherKey="id_user")]
		public EntitySet<user_created_default_shortcuts_on_machine> user_created_default_shortcuts_on_machines
		{
			get
			{
				return this._user_created_default_shortcuts_on_machines;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// field. The attach and detach callbacks wired in the constructor stay in place
				// and run for the items added and removed.
				this._user_created_default_shortcuts_on_machines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_atruleFolderToExcludeOrInclude", Storage="_atruleFolderToExcludeOrIncludes", ThisKey="id", OtherKey="idUser")]
		public EntitySet<atruleFolderToExcludeOrInclude> atruleFolderToExcludeOrIncludes
		{
			get
			{
				return this._atruleFolderToExcludeOrIncludes;
			}
			set
			{
				this._atruleFolderToExcludeOrIncludes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isfolder", Storage="_combo_elem_isfolders", ThisKey="id", OtherKey="id_user")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isfolder_neg", Storage="_combo_elem_isfolder_negs", ThisKey="id", OtherKey="id_user")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isurl", Storage="_combo_elem_isurls", ThisKey="id", OtherKey="id_user")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isurl_neg", Storage="_combo_elem_isurl_negs", ThisKey="id", OtherKey="id_user")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_opened_by_user_at_time", Storage="_combo_opened_by_user_at_times", ThisKey="id", OtherKey="id_user")]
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
		/// Computers are joined on their idUser column rather than id_user.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_computer", Storage="_computers", ThisKey="id", OtherKey="idUser")]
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
		/// The rows here are the ones whose id_user_owner holds this user's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_fextension", Storage="_fextensions", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_fshortcut", Storage="_fshortcuts", ThisKey="id", OtherKey="id_user_owner")]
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
		
		/// <summary>
		/// Joined on idUserOwner, a different spelling from the id_user_owner used by the
		/// neighbouring sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_generic", Storage="_generics", ThisKey="id", OtherKey="idUserOwner")]
		public EntitySet<generic> generics
		{
			get
			{
				return this._generics;
			}
			set
			{
				this._generics.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_isafolder", Storage="_isafolders", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_istagged", Storage="_istaggeds", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_isurl", Storage="_isurls", ThisKey="id", OtherKey="id_user_owner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_sync_folder_group", Storage="_sync_folder_groups", ThisKey="id", OtherKey="id_user_owner")]
		public EntitySet<sync_folder_group> sync_folder_groups
		{
			get
			{
				return this._sync_folder_groups;
			}
			set
			{
				this._sync_folder_groups.Assign(value);
			}
		}
		
		/// <summary>
		/// Tags whose id_user_owner equals this id. A single tag can also appear in tags1, tags2 or
		/// tags3 through its other user columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag", Storage="_tags", ThisKey="id", OtherKey="id_user_owner")]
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
		/// Tags whose is_workspace_for_user column holds this user's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag1", Storage="_tags1", ThisKey="id", OtherKey="is_workspace_for_user")]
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
		/// Tags whose is_computer_for_user column holds this user's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag2", Storage="_tags2", ThisKey="id", OtherKey="is_computer_for_user")]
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
		/// Tags whose is_favorites_for_user column holds this user's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_tag3", Storage="_tags3", ThisKey="id", OtherKey="is_favorites_for_user")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_taggableLastOpenedByUser", Storage="_taggableLastOpenedByUsers", ThisKey="id", OtherKey="idUser")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_taggableLastTaggedByUser", Storage="_taggableLastTaggedByUsers", ThisKey="id", OtherKey="idUser")]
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
		/// Joined on idUserOwner, like generics.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_url", Storage="_urls", ThisKey="id", OtherKey="idUserOwner")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_user_belongs_to_group", Storage="_user_belongs_to_groups", ThisKey="id", OtherKey="id_user")]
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
		
		/// <summary>
		/// Parent color joined from id_color_computer to color.id, with a CASCADE delete rule. With
		/// DeleteOnNull set, LINQ to SQL deletes this user on submit when this reference is set to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user", Storage="_color", ThisKey="id_color_computer", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public color color
		{
			get
			{
				return this._color.Entity;
			}
			set
			{
				// The old parent is captured first because the reference is cleared before it is
				// unlinked.
				color previousValue = this._color.Entity;
				// The body runs when the object differs, or when nothing has been loaded or
				// assigned yet. So the first assignment, even of null on a fresh user, marks the
				// reference as assigned; after that, assigning the same object again does nothing.
				if (((previousValue != value) 
							|| (this._color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before removing this user from the old color's
						// users. If that removal calls back into this setter with null, the check
						// above sees null equal to null on an assigned reference and does nothing,
						// so no loop forms.
						this._color.Entity = null;
						previousValue.users.Remove(this);
					}
					this._color.Entity = value;
					if ((value != null))
					{
						// This user is added to the new color's users set so both sides of the
						// relation agree in memory.
						value.users.Add(this);
                        // The field is written directly, not through id_color_computer, so the
                        // foreign-key guard is skipped and only "color" is reported as changed.
                        // Example: assigning a color whose id is 7 leaves id_color_computer at 7.
                        this._id_color_computer = value.id;
					}
					else
					{
                        // Clearing the reference sets the key to 0, because the column is a
                        // non-nullable int.
                        this._id_color_computer = default(int);
					}
					this.SendPropertyChanged("color");
				}
			}
		}
		
		/// <summary>
		/// Parent color joined from id_color_generic. Unlike color, this association has no
		/// DeleteOnNull or delete rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="color_user1", Storage="_color1", ThisKey="id_color_generic", OtherKey="id", IsForeignKey=true)]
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
						// The user is unlinked from the old parent's users1 set, not users,
						// matching the color_user1 association.
						previousValue.users1.Remove(this);
					}
					this._color1.Entity = value;
					if ((value != null))
					{
						value.users1.Add(this);
                        this._id_color_generic = value.id;
					}
					else
					{
                        // As with color, a null reference leaves the non-nullable key at 0.
                        this._id_color_generic = default(int);
					}
					this.SendPropertyChanged("color1");
				}
			}
		}
		
		/// <summary>
		/// Optional parent organization joined from id_organization to organization.id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_user", Storage="_organization", ThisKey="id_organization", OtherKey="id", IsForeignKey=true)]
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
						previousValue.users.Remove(this);
					}
					this._organization.Entity = value;
					if ((value != null))
					{
						value.users.Add(this);
                        // The new organization's id is copied straight into the nullable key,
                        // bypassing the id_organization setter and its guard.
                        this._id_organization = value.id;
					}
					else
					{
                        // Clearing the reference sets the key to null, unlike the color keys,
                        // which fall back to 0.
                        this._id_organization = default(Nullable<int>);
					}
					this.SendPropertyChanged("organization");
				}
			}
		}
		
		/// <summary>
		/// Raised with an empty property name before any scalar, reference or child-set change to
		/// this user.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, naming the scalar property or reference that changed. Key fields
		/// written through a reference setter are not reported under their own names.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when there are no subscribers. Every call passes
		/// the same shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call carrying the property name. Reference setters pass
		/// the association property name, such as "color".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This is the add callback of the first child set. It reports this user as changing, then
		/// points the added row's user reference at this user.
		/// </summary>
		private void attach_user_created_default_shortcuts_on_machines(user_created_default_shortcuts_on_machine entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		/// <summary>
		/// This is the remove callback. It reports this user as changing and clears the removed
		/// row's user reference.
		/// </summary>
		private void detach_user_created_default_shortcuts_on_machines(user_created_default_shortcuts_on_machine entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_atruleFolderToExcludeOrIncludes(atruleFolderToExcludeOrInclude entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_atruleFolderToExcludeOrIncludes(atruleFolderToExcludeOrInclude entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// Adding a computer to computers runs this and sets its user reference to this user.
		/// </summary>
		private void attach_computers(computer entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_computers(computer entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_fextensions(fextension entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_fshortcuts(fshortcut entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_fshortcuts(fshortcut entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_generics(generic entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_generics(generic entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_isafolders(isafolder entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_istaggeds(istagged entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_isurls(isurl entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_sync_folder_groups(sync_folder_group entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_sync_folder_groups(sync_folder_group entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// Only the tags set writes the tag's user reference. The next three pairs write user1,
		/// user2 and user3.
		/// </summary>
		private void attach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_tags(tag entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// Links a tag through its user1 reference, the side matching the is_workspace_for_user
		/// join.
		/// </summary>
		private void attach_tags1(tag entity)
		{
			this.SendPropertyChanging();
			entity.user1 = this;
		}
		
		/// <summary>
		/// Clears only user1, so the tag's other user references are left alone.
		/// </summary>
		private void detach_tags1(tag entity)
		{
			this.SendPropertyChanging();
			entity.user1 = null;
		}
		
		/// <summary>
		/// Links a tag through user2, the side matching the is_computer_for_user join.
		/// </summary>
		private void attach_tags2(tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = this;
		}
		
		private void detach_tags2(tag entity)
		{
			this.SendPropertyChanging();
			entity.user2 = null;
		}
		
		/// <summary>
		/// Links a tag through user3, the side matching the is_favorites_for_user join.
		/// </summary>
		private void attach_tags3(tag entity)
		{
			this.SendPropertyChanging();
			entity.user3 = this;
		}
		
		private void detach_tags3(tag entity)
		{
			this.SendPropertyChanging();
			entity.user3 = null;
		}
		
		private void attach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_taggableLastOpenedByUsers(taggableLastOpenedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		private void attach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_taggableLastTaggedByUsers(taggableLastTaggedByUser entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// Adding a url to urls runs this and sets its user reference to this user.
		/// </summary>
		private void attach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		private void detach_urls(url entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
		
		/// <summary>
		/// This is the add callback for group memberships. Like the others, it raises
		/// PropertyChanging on this user before setting the row's user reference.
		/// </summary>
		private void attach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.user = this;
		}
		
		/// <summary>
		/// This is the remove callback for group memberships. It clears the removed row's user
		/// reference after reporting the change.
		/// </summary>
		private void detach_user_belongs_to_groups(user_belongs_to_group entity)
		{
			this.SendPropertyChanging();
			entity.user = null;
		}
	}
}

#pragma warning restore 1591
