/*
 * Maps seven SQL Server tables to LINQ to SQL entity classes: organization, pathTranslationRule,
 * pathTranslationRuleItem, preventTaggingFromLocation, response, spid_ct2 and spid_id. In the
 * first five, each setter raises PropertyChanging before the field is stored and PropertyChanged
 * after it, so a DataContext can record original values before they are overwritten. Parent-child
 * links are kept in step from both sides: the parent's EntitySet callbacks set the child's
 * reference, and the child's reference setter moves itself between parents' sets and copies the
 * parent id into its foreign key field. A foreign key id can't be set directly once its reference
 * has been loaded or assigned, so key and reference can't disagree. The last two classes have
 * plain setters and no primary key.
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
	/// Root of the association graph: six child collections point back to it through their
	/// organization reference, and it holds an optional reference to a tag through
	/// idTagSpecialIcon.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.organization")]
	public class organization : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused by every SendPropertyChanging call instead of allocating
		/// per change; the changing event therefore never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private System.Nullable<int> _idTagSpecialIcon;
		
		private System.Nullable<bool> _thumbnailCacheActive;
		
		private string _thumbnailCacheFolder;

		private string _sharedFileDataFolder;

		private System.Data.Linq.EntitySet<user2> _user2s;
		
		private System.Data.Linq.EntitySet<file2> _file2s;
		
		private System.Data.Linq.EntitySet<networkDrive> _networkDrives;
		
		private System.Data.Linq.EntitySet<pathTranslationRule> _pathTranslationRules;
		
		private System.Data.Linq.EntitySet<preventTaggingFromLocation> _preventTaggingFromLocations;
		
		private System.Data.Linq.EntitySet<ugroup> _ugroups;
		
		/// <summary>
		/// Starts unassigned, so HasLoadedOrAssignedValue stays false until the tag is loaded from
		/// the database or assigned through the tag property.
		/// </summary>
		private System.Data.Linq.EntityRef<tag> _tag;
		
		public organization()
		{
			// Each set gets attach and detach callbacks; adding a child to a set runs attach,
			// which sets the child's organization to this, and removing it runs detach, which
			// clears that reference.
			this._user2s = new System.Data.Linq.EntitySet<user2>(new Action<user2>(this.attach_user2s), new Action<user2>(this.detach_user2s));
			this._file2s = new System.Data.Linq.EntitySet<file2>(new Action<file2>(this.attach_file2s), new Action<file2>(this.detach_file2s));
			this._networkDrives = new System.Data.Linq.EntitySet<networkDrive>(new Action<networkDrive>(this.attach_networkDrives), new Action<networkDrive>(this.detach_networkDrives));
			this._pathTranslationRules = new System.Data.Linq.EntitySet<pathTranslationRule>(new Action<pathTranslationRule>(this.attach_pathTranslationRules), new Action<pathTranslationRule>(this.detach_pathTranslationRules));
			this._preventTaggingFromLocations = new System.Data.Linq.EntitySet<preventTaggingFromLocation>(new Action<preventTaggingFromLocation>(this.attach_preventTaggingFromLocations), new Action<preventTaggingFromLocation>(this.detach_preventTaggingFromLocations));
			this._ugroups = new System.Data.Linq.EntitySet<ugroup>(new Action<ugroup>(this.attach_ugroups), new Action<ugroup>(this.detach_ugroups));
			this._tag = default(System.Data.Linq.EntityRef<tag>);
		}

		/// <summary>
		/// The database generates the value on insert and AutoSync.OnInsert copies it back into _id
		/// afterwards, so a new organization reads 0 until SubmitChanges has inserted it.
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
				// Skipping equal values avoids marking the entity as changed and raising events
				// when the same value is assigned again.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// The setter doesn't check length or null; CanBeNull=false only tells LINQ to SQL the
		/// column is non-null, so a null or a name longer than 200 characters fails when the
		/// database rejects it at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTagSpecialIcon", DbType="Int")]
		public System.Nullable<int> idTagSpecialIcon
		{
			get
			{
				return this._idTagSpecialIcon;
			}
			set
			{
				if ((this._idTagSpecialIcon != value))
				{
					// Once the tag reference holds a value, changing the key directly would leave
					// it pointing at a different row than the reference; change the tag property
					// instead, which updates the key itself.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTagSpecialIcon = value;
					this.SendPropertyChanged("idTagSpecialIcon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thumbnailCacheActive", DbType="Bit")]
		public System.Nullable<bool> thumbnailCacheActive
		{
			get
			{
				return this._thumbnailCacheActive;
			}
			set
			{
				if ((this._thumbnailCacheActive != value))
				{
					this.SendPropertyChanging();
					this._thumbnailCacheActive = value;
					this.SendPropertyChanged("thumbnailCacheActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_thumbnailCacheFolder", DbType="NVarChar(255)")]
		public string thumbnailCacheFolder
		{
			get
			{
				return this._thumbnailCacheFolder;
			}
			set
			{
				if ((this._thumbnailCacheFolder != value))
				{
					this.SendPropertyChanging();
					this._thumbnailCacheFolder = value;
					this.SendPropertyChanged("thumbnailCacheFolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharedFileDataFolder", DbType="NVarChar(250)")]
		public string sharedFileDataFolder
		{
			get
			{
				return this._sharedFileDataFolder;
			}
			set
			{
				if ((this._sharedFileDataFolder != value))
				{
					this.SendPropertyChanging();
					this._sharedFileDataFolder = value;
					this.SendPropertyChanged("sharedFileDataFolder");
				}
			}
		}
		
		/// <summary>
		/// Joins on this.id against user2.id_organization; the other collections below use
		/// idOrganization or idOrg as the child key, matching their own column names.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_user2", Storage="_user2s", ThisKey="id", OtherKey="id_organization")]
		public EntitySet<user2> user2s
		{
			get
			{
				return this._user2s;
			}
			set
			{
				// Assign replaces the set's contents with the items of value, so the detach
				// callback runs for removed children and the attach callback runs for added ones.
				this._user2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_file2", Storage="_file2s", ThisKey="id", OtherKey="idOrganization")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_networkDrive", Storage="_networkDrives", ThisKey="id", OtherKey="idOrg")]
		public EntitySet<networkDrive> networkDrives
		{
			get
			{
				return this._networkDrives;
			}
			set
			{
				this._networkDrives.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_pathTranslationRule", Storage="_pathTranslationRules", ThisKey="id", OtherKey="idOrg")]
		public EntitySet<pathTranslationRule> pathTranslationRules
		{
			get
			{
				return this._pathTranslationRules;
			}
			set
			{
				this._pathTranslationRules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_preventTaggingFromLocation", Storage="_preventTaggingFromLocations", ThisKey="id", OtherKey="idOrg")]
		public EntitySet<preventTaggingFromLocation> preventTaggingFromLocations
		{
			get
			{
				return this._preventTaggingFromLocations;
			}
			set
			{
				this._preventTaggingFromLocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_ugroup", Storage="_ugroups", ThisKey="id", OtherKey="idOrg")]
		public EntitySet<ugroup> ugroups
		{
			get
			{
				return this._ugroups;
			}
			set
			{
				this._ugroups.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the child references further down, this link has no DeleteOnNull, so clearing the
		/// tag only nulls idTagSpecialIcon and leaves the organization in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_organization", Storage="_tag", ThisKey="idTagSpecialIcon", OtherKey="id", IsForeignKey=true, DeleteRule="SET NULL")]
		public tag tag
		{
			get
			{
				return this._tag.Entity;
			}
			set
			{
				tag previousValue = this._tag.Entity;
				// The second test lets an assignment of null run on a never-loaded reference,
				// which marks it as assigned; the equality test stops the repeat call that the
				// tag's collection makes back into this setter from doing the work twice.
				if (((previousValue != value) 
							|| (this._tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removing this from the old tag's collection,
					// so a callback from that collection back into this setter sees null equal to
					// null and does nothing.
					if ((previousValue != null))
					{
						this._tag.Entity = null;
						previousValue.organizations.Remove(this);
					}
					// The new entity is stored before adding this to its collection for the same
					// reason, and the key field is written directly because the idTagSpecialIcon
					// property would now throw.
					this._tag.Entity = value;
					if ((value != null))
					{
						value.organizations.Add(this);
						this._idTagSpecialIcon = value.id;
					}
					else
					{
						// A null tag leaves idTagSpecialIcon null rather than 0, since the column
						// is nullable.
						this._idTagSpecialIcon = default(Nullable<int>);
					}
					this.SendPropertyChanged("tag");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes so that a subscribed DataContext can capture the
		/// original values first; with no subscriber nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property name on each call, unlike the shared changing
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Functions

		/// <summary>
		/// Raising PropertyChanging on the parent before linking the child lets change tracking
		/// record the parent as modified too; the child's setter then adds nothing, because this
		/// already holds it.
		/// </summary>
		private void attach_user2s(user2 entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		/// <summary>
		/// Sets the child's reference to null; for children whose association has DeleteOnNull,
		/// LINQ to SQL then deletes that child row at submit.
		/// </summary>
		private void detach_user2s(user2 entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}
		
		private void attach_file2s(file2 entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		private void detach_file2s(file2 entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}
		
		private void attach_networkDrives(networkDrive entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		private void detach_networkDrives(networkDrive entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}
		
		private void attach_pathTranslationRules(pathTranslationRule entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		private void detach_pathTranslationRules(pathTranslationRule entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}
		
		private void attach_preventTaggingFromLocations(preventTaggingFromLocation entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		private void detach_preventTaggingFromLocations(preventTaggingFromLocation entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}
		
		private void attach_ugroups(ugroup entity)
		{
			this.SendPropertyChanging();
			entity.organization = this;
		}
		
		private void detach_ugroups(ugroup entity)
		{
			this.SendPropertyChanging();
			entity.organization = null;
		}

		#endregion

	}

	/// <summary>
	/// A named rule owned by one organization through idOrg, holding any number of
	/// pathTranslationRuleItem rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pathTranslationRule")]
	public class pathTranslationRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _name;
		
		private int _idOrg;
		
		private string _uncPath;

		private System.Data.Linq.EntitySet<pathTranslationRuleItem> _pathTranslationRuleItems;
		
		private System.Data.Linq.EntityRef<organization> _organization;
		
		public pathTranslationRule()
		{
			// The item set is wired the same way as organization's collections: attach and detach
			// set or clear each item's pathTranslationRule.
			this._pathTranslationRuleItems = new System.Data.Linq.EntitySet<pathTranslationRuleItem>(new Action<pathTranslationRuleItem>(this.attach_pathTranslationRuleItems), new Action<pathTranslationRuleItem>(this.detach_pathTranslationRuleItems));
			this._organization = default(System.Data.Linq.EntityRef<organization>);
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
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrg", DbType="Int NOT NULL")]
		public int idOrg
		{
			get
			{
				return this._idOrg;
			}
			set
			{
				if ((this._idOrg != value))
				{
					// Same guard as organization.idTagSpecialIcon: once organization is loaded or
					// assigned, only the organization setter may change idOrg.
					if (this._organization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idOrg = value;
					this.SendPropertyChanged("idOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uncPath", DbType="NVarChar(250)")]
		public string uncPath
		{
			get
			{
				return this._uncPath;
			}
			set
			{
				if ((this._uncPath != value))
				{
					this.SendPropertyChanging();
					this._uncPath = value;
					this.SendPropertyChanged("uncPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pathTranslationRule_pathTranslationRuleItem", Storage="_pathTranslationRuleItems", ThisKey="id", OtherKey="idRule")]
		public EntitySet<pathTranslationRuleItem> pathTranslationRuleItems
		{
			get
			{
				return this._pathTranslationRuleItems;
			}
			set
			{
				this._pathTranslationRuleItems.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting organization to null, or removing the rule from an
		/// organization's collection, schedules the rule for deletion at SubmitChanges rather than
		/// leaving an orphan row with idOrg 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_pathTranslationRule", Storage="_organization", ThisKey="idOrg", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public organization organization
		{
			get
			{
				return this._organization.Entity;
			}
			set
			{
				organization previousValue = this._organization.Entity;
				// Example: a new rule assigned an organization with id 5 has previousValue null,
				// so the body runs, stores the organization, and Add calls
				// attach_pathTranslationRules, which assigns the same organization again and exits
				// on the equality test; _idOrg then becomes 5.
				if (((previousValue != value) 
							|| (this._organization.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._organization.Entity = null;
						previousValue.pathTranslationRules.Remove(this);
					}
					this._organization.Entity = value;
					if ((value != null))
					{
						value.pathTranslationRules.Add(this);
						// Copied from the parent at the moment of assignment; if the parent is
						// still unsaved this is 0, and LINQ to SQL fills in the real key when it
						// inserts both rows.
						this._idOrg = value.id;
					}
					else
					{
						// idOrg is a non-null int, so a cleared reference leaves 0 until the row
						// is deleted under DeleteOnNull.
						this._idOrg = default(int);
					}
					this.SendPropertyChanged("organization");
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

		#region Functions

		private void attach_pathTranslationRuleItems(pathTranslationRuleItem entity)
		{
			this.SendPropertyChanging();
			// Points the item at this rule; the item's setter then writes the rule's id into
			// idRule.
			entity.pathTranslationRule = this;
		}
		
		private void detach_pathTranslationRuleItems(pathTranslationRuleItem entity)
		{
			this.SendPropertyChanging();
			entity.pathTranslationRule = null;
		}

		#endregion

	}

	/// <summary>
	/// One entry of a pathTranslationRule, pairing a path with a machine name; both columns are NOT
	/// NULL and neither setter checks for null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pathTranslationRuleItem")]
	public class pathTranslationRuleItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idRule;
		
		private string _path;

		private string _machineName;

		private System.Data.Linq.EntityRef<pathTranslationRule> _pathTranslationRule;
		
		public pathTranslationRuleItem()
		{
			this._pathTranslationRule = default(System.Data.Linq.EntityRef<pathTranslationRule>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idRule", DbType="Int NOT NULL")]
		public int idRule
		{
			get
			{
				return this._idRule;
			}
			set
			{
				if ((this._idRule != value))
				{
					// Blocks a direct key change once pathTranslationRule holds a value, for the
					// same reason as idOrg on the rule.
					if (this._pathTranslationRule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idRule = value;
					this.SendPropertyChanged("idRule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_path", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._path = value;
					this.SendPropertyChanged("path");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_machineName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._machineName = value;
					this.SendPropertyChanged("machineName");
				}
			}
		}

		/// <summary>
		/// Cascades like the rule's own link: clearing the reference or removing the item from its
		/// rule's set marks the item for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pathTranslationRule_pathTranslationRuleItem", Storage="_pathTranslationRule", ThisKey="idRule", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public pathTranslationRule pathTranslationRule
		{
			get
			{
				return this._pathTranslationRule.Entity;
			}
			set
			{
				// Follows the same order as the organization setter on pathTranslationRule: clear,
				// remove from the old rule, store, add to the new rule, then copy its id into
				// _idRule.
				pathTranslationRule previousValue = this._pathTranslationRule.Entity;
				if (((previousValue != value) 
							|| (this._pathTranslationRule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._pathTranslationRule.Entity = null;
						previousValue.pathTranslationRuleItems.Remove(this);
					}
					this._pathTranslationRule.Entity = value;
					if ((value != null))
					{
						value.pathTranslationRuleItems.Add(this);
						this._idRule = value.id;
					}
					else
					{
						// With no rule, idRule drops to 0; the item is expected to be deleted
						// through DeleteOnNull rather than saved that way.
						this._idRule = default(int);
					}
					this.SendPropertyChanged("pathTranslationRule");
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
	/// A prefix entry owned by one organization; its organization link works exactly as
	/// pathTranslationRule's, including deletion when the reference is cleared.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.preventTaggingFromLocation")]
	public class preventTaggingFromLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _prefixToPrevent;
		
		private int _idOrg;

		private System.Data.Linq.EntityRef<organization> _organization;
		
		public preventTaggingFromLocation()
		{
			this._organization = default(System.Data.Linq.EntityRef<organization>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prefixToPrevent", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string prefixToPrevent
		{
			get
			{
				return this._prefixToPrevent;
			}
			set
			{
				if ((this._prefixToPrevent != value))
				{
					this.SendPropertyChanging();
					this._prefixToPrevent = value;
					this.SendPropertyChanged("prefixToPrevent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOrg", DbType="Int NOT NULL")]
		public int idOrg
		{
			get
			{
				return this._idOrg;
			}
			set
			{
				if ((this._idOrg != value))
				{
					// Throws once the organization reference holds a value, as in the other
					// foreign key setters.
					if (this._organization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idOrg = value;
					this.SendPropertyChanged("idOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="organization_preventTaggingFromLocation", Storage="_organization", ThisKey="idOrg", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// Removal from the old organization's collection runs after the reference
						// is cleared, so the detach callback's null assignment finds nothing to
						// change.
						previousValue.preventTaggingFromLocations.Remove(this);
					}
					this._organization.Entity = value;
					if ((value != null))
					{
						value.preventTaggingFromLocations.Add(this);
						// The key always follows the assigned organization, so reading idOrg after
						// this setter gives that organization's id.
						this._idOrg = value.id;
					}
					else
					{
						this._idOrg = default(int);
					}
					this.SendPropertyChanged("organization");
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
	/// A stand-alone table with no associations; its setters still raise change notifications like
	/// the related classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.response")]
	public class response : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _machineName;
		
		private string _serial;

		private string _activationResponse;

		public response()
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
					this.SendPropertyChanging();
					this._machineName = value;
					this.SendPropertyChanged("machineName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serial", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string serial
		{
			get
			{
				return this._serial;
			}
			set
			{
				if ((this._serial != value))
				{
					this.SendPropertyChanging();
					this._serial = value;
					this.SendPropertyChanged("serial");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length limit, so only the null check in the database applies to
		/// this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_activationResponse", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string activationResponse
		{
			get
			{
				return this._activationResponse;
			}
			set
			{
				if ((this._activationResponse != value))
				{
					this.SendPropertyChanging();
					this._activationResponse = value;
					this.SendPropertyChanged("activationResponse");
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
	/// Has no change notifications and no primary key mapping, so LINQ to SQL can query this table
	/// but won't insert, update or delete through it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_ct2")]
	public class spid_ct2
	{
		
		private int _spid;
		
		private System.DateTime _date;
		
		private string _fiMachineName;
		
		private System.Nullable<bool> _fiIsDir;
		
		private System.Nullable<int> _fiOrg;
		
		private string _fiPath;
		
		private string _uDesc;
		
		private System.Nullable<int> _uOwner;

		private string _uUrl;

		private string _gCmdLine;
		
		private string _gDesc;
		
		private System.Nullable<int> _gIcon;
		
		private System.Nullable<int> _gOwner;

		public spid_ct2()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spid", DbType="Int NOT NULL")]
		public int spid
		{
			get
			{
				return this._spid;
			}
			set
			{
				// Plain store with no events; the equality test only skips redundant writes.
				if ((this._spid != value))
				{
					this._spid = value;
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps minutes but not seconds, so values read back carry no seconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="SmallDateTime NOT NULL")]
		public System.DateTime date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiMachineName", DbType="NVarChar(MAX)")]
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
					this._fiMachineName = value;
				}
			}
		}
		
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
					this._fiIsDir = value;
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
					this._fiOrg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fiPath", DbType="NVarChar(MAX)")]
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
					this._fiPath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uDesc", DbType="NVarChar(MAX)")]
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
					this._uDesc = value;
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
					this._uOwner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_uUrl", DbType="NVarChar(MAX)")]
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
					this._uUrl = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gCmdLine", DbType="NVarChar(MAX)")]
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
					this._gCmdLine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gDesc", DbType="NVarChar(MAX)")]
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
					this._gDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gIcon", DbType="Int")]
		public System.Nullable<int> gIcon
		{
			get
			{
				return this._gIcon;
			}
			set
			{
				if ((this._gIcon != value))
				{
					this._gIcon = value;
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
					this._gOwner = value;
				}
			}
		}
	}

	/// <summary>
	/// Like spid_ct2, mapped without a primary key or notifications, so the DataContext can only
	/// read its rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.spid_id")]
	public class spid_id
	{
		
		private int _spid;
		
		private int _id;
		
		private System.DateTime _date;

		public spid_id()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spid", DbType="Int NOT NULL")]
		public int spid
		{
			get
			{
				return this._spid;
			}
			set
			{
				if ((this._spid != value))
				{
					this._spid = value;
				}
			}
		}
		
		/// <summary>
		/// Here id is an ordinary non-null int column, not a generated key, and nothing enforces
		/// that it is unique.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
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
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="SmallDateTime NOT NULL")]
		public System.DateTime date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this._date = value;
				}
			}
		}
	}
}
