/*
 * Opens LINQ to SQL access to a database through one DataContext subclass whose entity types come
 * from the Db3 namespace. Each constructor passes a connection and a mapping source to the
 * DataContext base. Each table property returns GetTable<T> for one mapped entity class, so
 * queries built on those properties run against the connection the constructor received. The only
 * state kept here is the static attribute-based mapping source, shared by every instance that does
 * not supply its own. A caller constructs the context first and can then read the table properties
 * in any order.
 */
namespace Db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using Db3;
	using System.Runtime.ExceptionServices;

    /// <summary>
    /// Gives the mapping the database name "sytador"; the attributes on each entity class decide
    /// which table and columns its Table&lt;T&gt; below reaches.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="sytador")]
    public class dbMigrateFromSytador3DataContext : System.Data.Linq.DataContext
    {
		
		/// <summary>
		/// Static, so every context built without an explicit source shares one attribute mapping,
		/// read from the mapping attributes on the Db3 entity classes rather than from an external
		/// mapping file.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the sytadorConnectionString5 setting, so the older database must be reachable
		/// through that setting when this overload is used.
		/// </summary>
		public dbMigrateFromSytador3DataContext() : 
				base(global::Db.Properties.Settings.Default.sytadorConnectionString5, mappingSource)
		{
		}
		
		/// <summary>
		/// Passes the string unchanged to the DataContext base together with the shared mapping
		/// source, so only the connection target differs from the parameterless overload.
		/// </summary>
		public dbMigrateFromSytador3DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection object the caller already has instead of building one, so the caller
		/// chooses the provider connection and its state before any query runs.
		/// </summary>
		public dbMigrateFromSytador3DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so this overload
		/// maps the entities with the caller's source instead of the shared attribute one.
		/// </summary>
		public dbMigrateFromSytador3DataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Combines both choices: the caller's connection object and the caller's mapping source,
		/// the parameter again hiding the static field.
		/// </summary>
		public dbMigrateFromSytador3DataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Every table property below follows this pattern: GetTable&lt;T&gt; looks up the mapping
		/// for T and returns the table object for it. An entity type with no mapping makes that
		/// call throw, so each new property needs a matching mapped class in Db3.
		/// </summary>
		public System.Data.Linq.Table<atrule> atrules
		{
			get
			{
				return this.GetTable<atrule>();
			}
		}
		
		public System.Data.Linq.Table<user_created_default_shortcuts_on_machine> user_created_default_shortcuts_on_machines
		{
			get
			{
				return this.GetTable<user_created_default_shortcuts_on_machine>();
			}
		}
		
		public System.Data.Linq.Table<atrule_deleted_by_owner> atrule_deleted_by_owners
		{
			get
			{
				return this.GetTable<atrule_deleted_by_owner>();
			}
		}
		
		public System.Data.Linq.Table<atrule_path> atrule_paths
		{
			get
			{
				return this.GetTable<atrule_path>();
			}
		}
		
		public System.Data.Linq.Table<atrule_pattern> atrule_patterns
		{
			get
			{
				return this.GetTable<atrule_pattern>();
			}
		}
		
		public System.Data.Linq.Table<atrule_tag> atrule_tags
		{
			get
			{
				return this.GetTable<atrule_tag>();
			}
		}
		
		public System.Data.Linq.Table<atruleFolderToExcludeOrInclude> atruleFolderToExcludeOrIncludes
		{
			get
			{
				return this.GetTable<atruleFolderToExcludeOrInclude>();
			}
		}
		
		public System.Data.Linq.Table<color> colors
		{
			get
			{
				return this.GetTable<color>();
			}
		}
		
		public System.Data.Linq.Table<color_is_in_palette_of_user> color_is_in_palette_of_users
		{
			get
			{
				return this.GetTable<color_is_in_palette_of_user>();
			}
		}
		
		public System.Data.Linq.Table<combo> combos
		{
			get
			{
				return this.GetTable<combo>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_fext> combo_elem_fexts
		{
			get
			{
				return this.GetTable<combo_elem_fext>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_fext_neg> combo_elem_fext_negs
		{
			get
			{
				return this.GetTable<combo_elem_fext_neg>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_isfolder> combo_elem_isfolders
		{
			get
			{
				return this.GetTable<combo_elem_isfolder>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_isfolder_neg> combo_elem_isfolder_negs
		{
			get
			{
				return this.GetTable<combo_elem_isfolder_neg>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_isurl> combo_elem_isurls
		{
			get
			{
				return this.GetTable<combo_elem_isurl>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_isurl_neg> combo_elem_isurl_negs
		{
			get
			{
				return this.GetTable<combo_elem_isurl_neg>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_tag> combo_elem_tags
		{
			get
			{
				return this.GetTable<combo_elem_tag>();
			}
		}
		
		public System.Data.Linq.Table<combo_elem_tag_neg> combo_elem_tag_negs
		{
			get
			{
				return this.GetTable<combo_elem_tag_neg>();
			}
		}
		
		public System.Data.Linq.Table<combo_opened_by_user_at_time> combo_opened_by_user_at_times
		{
			get
			{
				return this.GetTable<combo_opened_by_user_at_time>();
			}
		}
		
		public System.Data.Linq.Table<computer> computers
		{
			get
			{
				return this.GetTable<computer>();
			}
		}
		
		public System.Data.Linq.Table<fextension> fextensions
		{
			get
			{
				return this.GetTable<fextension>();
			}
		}
		
		/// <summary>
		/// Names Db3.file explicitly instead of relying on the using directive, unlike the other
		/// properties.
		/// </summary>
		public System.Data.Linq.Table<Db3.file> files
		{
			get
			{
				return this.GetTable<Db3.file>();
			}
		}
		
		/// <summary>
		/// The property and type names differ here: frontierServerSytador returns the
		/// frontierServerTabble table, so a search by one name does not find the other.
		/// </summary>
		public System.Data.Linq.Table<frontierServerTabble> frontierServerSytador
		{
			get
			{
				return this.GetTable<frontierServerTabble>();
			}
		}
		
		public System.Data.Linq.Table<fshortcut> fshortcuts
		{
			get
			{
				return this.GetTable<fshortcut>();
			}
		}
		
		public System.Data.Linq.Table<generic> generics
		{
			get
			{
				return this.GetTable<generic>();
			}
		}
		
		public System.Data.Linq.Table<input_ct_logical> input_ct_logicals
		{
			get
			{
				return this.GetTable<input_ct_logical>();
			}
		}
		
		public System.Data.Linq.Table<inputTabbleLogical> inputTabbleLogicals
		{
			get
			{
				return this.GetTable<inputTabbleLogical>();
			}
		}
		
		public System.Data.Linq.Table<isafolder> isafolders
		{
			get
			{
				return this.GetTable<isafolder>();
			}
		}
		
		public System.Data.Linq.Table<istagged> istaggeds
		{
			get
			{
				return this.GetTable<istagged>();
			}
		}
		
		public System.Data.Linq.Table<isurl> isurls
		{
			get
			{
				return this.GetTable<isurl>();
			}
		}
		
		public System.Data.Linq.Table<misc> miscs
		{
			get
			{
				return this.GetTable<misc>();
			}
		}
		
		public System.Data.Linq.Table<name_of_diskid> name_of_diskids
		{
			get
			{
				return this.GetTable<name_of_diskid>();
			}
		}
		
		public System.Data.Linq.Table<organization> organizations
		{
			get
			{
				return this.GetTable<organization>();
			}
		}
		
		public System.Data.Linq.Table<spid_id> spid_ids
		{
			get
			{
				return this.GetTable<spid_id>();
			}
		}
		
		/// <summary>
		/// Same naming split as frontierServerSytador: the property uses "Sytador" while the entity
		/// type uses "Tabble".
		/// </summary>
		public System.Data.Linq.Table<spid_initDataOfTabble> spid_initDataOfSytador
		{
			get
			{
				return this.GetTable<spid_initDataOfTabble>();
			}
		}
		
		public System.Data.Linq.Table<spid_phCt> spid_phCts
		{
			get
			{
				return this.GetTable<spid_phCt>();
			}
		}
		
		/// <summary>
		/// spid_phSytador returns the spid_phTabble table, the same split between property name and
		/// type name.
		/// </summary>
		public System.Data.Linq.Table<spid_phTabble> spid_phSytador
		{
			get
			{
				return this.GetTable<spid_phTabble>();
			}
		}
		
		public System.Data.Linq.Table<sync_folder_group> sync_folder_groups
		{
			get
			{
				return this.GetTable<sync_folder_group>();
			}
		}
		
		public System.Data.Linq.Table<synced_folder> synced_folders
		{
			get
			{
				return this.GetTable<synced_folder>();
			}
		}
		
		/// <summary>
		/// The property sytador shares its name with the database name in the attribute above, yet
		/// returns the table of the tabble entity.
		/// </summary>
		public System.Data.Linq.Table<tabble> sytador
		{
			get
			{
				return this.GetTable<tabble>();
			}
		}
		
		public System.Data.Linq.Table<tabble_is_child_of_tag_for_user> tabble_is_child_of_tag_for_users
		{
			get
			{
				return this.GetTable<tabble_is_child_of_tag_for_user>();
			}
		}
		
		public System.Data.Linq.Table<tabble_last_opened_by_user> tabble_last_opened_by_users
		{
			get
			{
				return this.GetTable<tabble_last_opened_by_user>();
			}
		}
		
		public System.Data.Linq.Table<tag> tags
		{
			get
			{
				return this.GetTable<tag>();
			}
		}
		
		public System.Data.Linq.Table<tag_last_added_to_some_taggable_by_user> tag_last_added_to_some_taggable_by_users
		{
			get
			{
				return this.GetTable<tag_last_added_to_some_taggable_by_user>();
			}
		}
		
		public System.Data.Linq.Table<tag_shared_with_group> tag_shared_with_groups
		{
			get
			{
				return this.GetTable<tag_shared_with_group>();
			}
		}
		
		public System.Data.Linq.Table<taggable> taggables
		{
			get
			{
				return this.GetTable<taggable>();
			}
		}
		
		public System.Data.Linq.Table<taggable_has_tag> taggable_has_tags
		{
			get
			{
				return this.GetTable<taggable_has_tag>();
			}
		}
		
		public System.Data.Linq.Table<taggableLastOpenedByUser> taggableLastOpenedByUsers
		{
			get
			{
				return this.GetTable<taggableLastOpenedByUser>();
			}
		}
		
		public System.Data.Linq.Table<taggableLastTaggedByUser> taggableLastTaggedByUsers
		{
			get
			{
				return this.GetTable<taggableLastTaggedByUser>();
			}
		}
		
		public System.Data.Linq.Table<timestamp> timestamps
		{
			get
			{
				return this.GetTable<timestamp>();
			}
		}
		
		public System.Data.Linq.Table<ugroup> ugroups
		{
			get
			{
				return this.GetTable<ugroup>();
			}
		}
		
		public System.Data.Linq.Table<url> urls
		{
			get
			{
				return this.GetTable<url>();
			}
		}
		
		public System.Data.Linq.Table<user> users
		{
			get
			{
				return this.GetTable<user>();
			}
		}
		
		/// <summary>
		/// Last table property; another one follows the same GetTable&lt;T&gt; pattern with a new
		/// mapped Db3 class.
		/// </summary>
		public System.Data.Linq.Table<user_belongs_to_group> user_belongs_to_groups
		{
			get
			{
				return this.GetTable<user_belongs_to_group>();
			}
		}
	}
}
#pragma warning restore 1591
