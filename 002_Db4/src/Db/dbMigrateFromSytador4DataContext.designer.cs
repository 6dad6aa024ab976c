namespace Db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="sytador4")]
	public class dbMigrateFromSytador4DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public dbMigrateFromSytador4DataContext() : 
				base(global::Db.Properties.Settings.Default.sytador4ConnectionString, mappingSource)
		{
		}
		
		public dbMigrateFromSytador4DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public dbMigrateFromSytador4DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public dbMigrateFromSytador4DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public dbMigrateFromSytador4DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Db4.user2> user2s
		{
			get
			{
				return this.GetTable<Db4.user2>();
			}
		}

		public System.Data.Linq.Table<Db4.atrule_deleted_by_owner> atrule_deleted_by_owners
		{
			get
			{
				return this.GetTable<Db4.atrule_deleted_by_owner>();
			}
		}

		public System.Data.Linq.Table<Db4.atrule_pattern> atrule_patterns
		{
			get
			{
				return this.GetTable<Db4.atrule_pattern>();
			}
		}

		public System.Data.Linq.Table<Db4.atrule_tag> atrule_tags
		{
			get
			{
				return this.GetTable<Db4.atrule_tag>();
			}
		}

		public System.Data.Linq.Table<Db4.atruleFolderToExcludeOrInclude2> atruleFolderToExcludeOrInclude2s
		{
			get
			{
				return this.GetTable<Db4.atruleFolderToExcludeOrInclude2>();
			}
		}

		public System.Data.Linq.Table<Db4.atrulePath2> atrulePath2s
		{
			get
			{
				return this.GetTable<Db4.atrulePath2>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_allTabble> aux_allSytador
		{
			get
			{
				return this.GetTable<Db4.aux_allTabble>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctMatchesPatternNegServerSide> aux_ctMatchesPatternNegServerSides
		{
			get
			{
				return this.GetTable<Db4.aux_ctMatchesPatternNegServerSide>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctMatchesPatternServerSide> aux_ctMatchesPatternServerSides
		{
			get
			{
				return this.GetTable<Db4.aux_ctMatchesPatternServerSide>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctPassesOtherFilterServerSide> aux_ctPassesOtherFilterServerSides
		{
			get
			{
				return this.GetTable<Db4.aux_ctPassesOtherFilterServerSide>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctsOfCurTag> aux_ctsOfCurTags
		{
			get
			{
				return this.GetTable<Db4.aux_ctsOfCurTag>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctsToFindTagsMerged> aux_ctsToFindTagsMergeds
		{
			get
			{
				return this.GetTable<Db4.aux_ctsToFindTagsMerged>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctToGetTwin> aux_ctToGetTwins
		{
			get
			{
				return this.GetTable<Db4.aux_ctToGetTwin>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_ctToRetrieveTag> aux_ctToRetrieveTags
		{
			get
			{
				return this.GetTable<Db4.aux_ctToRetrieveTag>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_frontiera_ctsIndirectly> aux_frontiera_ctsIndirectlies
		{
			get
			{
				return this.GetTable<Db4.aux_frontiera_ctsIndirectly>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_frontierExpandTag> aux_frontierExpandTags
		{
			get
			{
				return this.GetTable<Db4.aux_frontierExpandTag>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_tabbleIdToGetTabble> aux_tabbleIdToGetSytador
		{
			get
			{
				return this.GetTable<Db4.aux_tabbleIdToGetTabble>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_sytaDoristemati> aux_sytaDoristematis
		{
			get
			{
				return this.GetTable<Db4.aux_sytaDoristemati>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_tabbleToFindId> aux_tabbleToFindIds
		{
			get
			{
				return this.GetTable<Db4.aux_tabbleToFindId>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_tabbleToGetId> aux_tabbleToGetIds
		{
			get
			{
				return this.GetTable<Db4.aux_tabbleToGetId>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_visited_ctsIndirectly> aux_visited_ctsIndirectlies
		{
			get
			{
				return this.GetTable<Db4.aux_visited_ctsIndirectly>();
			}
		}

		public System.Data.Linq.Table<Db4.aux_visitedExpandTag> aux_visitedExpandTags
		{
			get
			{
				return this.GetTable<Db4.aux_visitedExpandTag>();
			}
		}

		public System.Data.Linq.Table<Db4.color> colors
		{
			get
			{
				return this.GetTable<Db4.color>();
			}
		}

		public System.Data.Linq.Table<Db4.color_is_in_palette_of_user> color_is_in_palette_of_users
		{
			get
			{
				return this.GetTable<Db4.color_is_in_palette_of_user>();
			}
		}

		public System.Data.Linq.Table<Db4.combo> combos
		{
			get
			{
				return this.GetTable<Db4.combo>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_fext> combo_elem_fexts
		{
			get
			{
				return this.GetTable<Db4.combo_elem_fext>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_fext_neg> combo_elem_fext_negs
		{
			get
			{
				return this.GetTable<Db4.combo_elem_fext_neg>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_isfolder> combo_elem_isfolders
		{
			get
			{
				return this.GetTable<Db4.combo_elem_isfolder>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_isfolder_neg> combo_elem_isfolder_negs
		{
			get
			{
				return this.GetTable<Db4.combo_elem_isfolder_neg>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_isurl> combo_elem_isurls
		{
			get
			{
				return this.GetTable<Db4.combo_elem_isurl>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_isurl_neg> combo_elem_isurl_negs
		{
			get
			{
				return this.GetTable<Db4.combo_elem_isurl_neg>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_tag> combo_elem_tags
		{
			get
			{
				return this.GetTable<Db4.combo_elem_tag>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_elem_tag_neg> combo_elem_tag_negs
		{
			get
			{
				return this.GetTable<Db4.combo_elem_tag_neg>();
			}
		}

		public System.Data.Linq.Table<Db4.combo_opened_by_user_at_time> combo_opened_by_user_at_times
		{
			get
			{
				return this.GetTable<Db4.combo_opened_by_user_at_time>();
			}
		}

		public System.Data.Linq.Table<Db4.comment> comments
		{
			get
			{
				return this.GetTable<Db4.comment>();
			}
		}

		public System.Data.Linq.Table<Db4.computer> computers
		{
			get
			{
				return this.GetTable<Db4.computer>();
			}
		}

		public System.Data.Linq.Table<Db4.fextension> fextensions
		{
			get
			{
				return this.GetTable<Db4.fextension>();
			}
		}

		public System.Data.Linq.Table<Db4.file2> file2s
		{
			get
			{
				return this.GetTable<Db4.file2>();
			}
		}

		public System.Data.Linq.Table<Db4.fshortcut2> fshortcut2s
		{
			get
			{
				return this.GetTable<Db4.fshortcut2>();
			}
		}

		public System.Data.Linq.Table<Db4.generic2> generic2s
		{
			get
			{
				return this.GetTable<Db4.generic2>();
			}
		}

		public System.Data.Linq.Table<Db4.isafolder> isafolders
		{
			get
			{
				return this.GetTable<Db4.isafolder>();
			}
		}

		public System.Data.Linq.Table<Db4.istagged> istaggeds
		{
			get
			{
				return this.GetTable<Db4.istagged>();
			}
		}

		public System.Data.Linq.Table<Db4.isurl> isurls
		{
			get
			{
				return this.GetTable<Db4.isurl>();
			}
		}

		public System.Data.Linq.Table<Db4.log> logs
		{
			get
			{
				return this.GetTable<Db4.log>();
			}
		}

		public System.Data.Linq.Table<Db4.logEmailSent> logEmailSents
		{
			get
			{
				return this.GetTable<Db4.logEmailSent>();
			}
		}

		public System.Data.Linq.Table<Db4.miscGlobalNotOrganization> miscGlobalNotOrganizations
		{
			get
			{
				return this.GetTable<Db4.miscGlobalNotOrganization>();
			}
		}

		public System.Data.Linq.Table<Db4.networkDrive> networkDrives
		{
			get
			{
				return this.GetTable<Db4.networkDrive>();
			}
		}

		public System.Data.Linq.Table<Db4.organization> organizations
		{
			get
			{
				return this.GetTable<Db4.organization>();
			}
		}

		public System.Data.Linq.Table<Db4.pathTranslationRule> pathTranslationRules
		{
			get
			{
				return this.GetTable<Db4.pathTranslationRule>();
			}
		}

		public System.Data.Linq.Table<Db4.pathTranslationRuleItem> pathTranslationRuleItems
		{
			get
			{
				return this.GetTable<Db4.pathTranslationRuleItem>();
			}
		}

		public System.Data.Linq.Table<Db4.preventTaggingFromLocation> preventTaggingFromLocations
		{
			get
			{
				return this.GetTable<Db4.preventTaggingFromLocation>();
			}
		}

		public System.Data.Linq.Table<Db4.response> responses
		{
			get
			{
				return this.GetTable<Db4.response>();
			}
		}

		public System.Data.Linq.Table<Db4.spid_ct2> spid_ct2s
		{
			get
			{
				return this.GetTable<Db4.spid_ct2>();
			}
		}

		public System.Data.Linq.Table<Db4.spid_id> spid_ids
		{
			get
			{
				return this.GetTable<Db4.spid_id>();
			}
		}

		public System.Data.Linq.Table<Db4.spid_initDataOfTabble2> spid_initDataOfTabble2s
		{
			get
			{
				return this.GetTable<Db4.spid_initDataOfTabble2>();
			}
		}

		public System.Data.Linq.Table<Db4.spid_phCt2> spid_phCt2s
		{
			get
			{
				return this.GetTable<Db4.spid_phCt2>();
			}
		}

		public System.Data.Linq.Table<Db4.spid_phTabble2> spid_phTabble2s
		{
			get
			{
				return this.GetTable<Db4.spid_phTabble2>();
			}
		}

		public System.Data.Linq.Table<Db4.tabble> sytador
		{
			get
			{
				return this.GetTable<Db4.tabble>();
			}
		}

		public System.Data.Linq.Table<Db4.tabble_is_child_of_tag_for_user> tabble_is_child_of_tag_for_users
		{
			get
			{
				return this.GetTable<Db4.tabble_is_child_of_tag_for_user>();
			}
		}

		public System.Data.Linq.Table<Db4.tabble_last_opened_by_user> tabble_last_opened_by_users
		{
			get
			{
				return this.GetTable<Db4.tabble_last_opened_by_user>();
			}
		}

		public System.Data.Linq.Table<Db4.tag> tags
		{
			get
			{
				return this.GetTable<Db4.tag>();
			}
		}

		public System.Data.Linq.Table<Db4.tag_last_added_to_some_taggable_by_user> tag_last_added_to_some_taggable_by_users
		{
			get
			{
				return this.GetTable<Db4.tag_last_added_to_some_taggable_by_user>();
			}
		}

		public System.Data.Linq.Table<Db4.tag_shared_with_group> tag_shared_with_groups
		{
			get
			{
				return this.GetTable<Db4.tag_shared_with_group>();
			}
		}

		public System.Data.Linq.Table<Db4.taggable> taggables
		{
			get
			{
				return this.GetTable<Db4.taggable>();
			}
		}

		public System.Data.Linq.Table<Db4.taggable_has_tag> taggable_has_tags
		{
			get
			{
				return this.GetTable<Db4.taggable_has_tag>();
			}
		}

		public System.Data.Linq.Table<Db4.taggableLastOpenedByUser> taggableLastOpenedByUsers
		{
			get
			{
				return this.GetTable<Db4.taggableLastOpenedByUser>();
			}
		}

		public System.Data.Linq.Table<Db4.taggableLastTaggedByUser> taggableLastTaggedByUsers
		{
			get
			{
				return this.GetTable<Db4.taggableLastTaggedByUser>();
			}
		}

		public System.Data.Linq.Table<Db4.temp_ct> temp_cts
		{
			get
			{
				return this.GetTable<Db4.temp_ct>();
			}
		}

		public System.Data.Linq.Table<Db4.temp_id> temp_ids
		{
			get
			{
				return this.GetTable<Db4.temp_id>();
			}
		}

		public System.Data.Linq.Table<Db4.temp_tabble> temp_sytador
		{
			get
			{
				return this.GetTable<Db4.temp_tabble>();
			}
		}

		public System.Data.Linq.Table<Db4.timestamp> timestamps
		{
			get
			{
				return this.GetTable<Db4.timestamp>();
			}
		}

		public System.Data.Linq.Table<Db4.ugroup> ugroups
		{
			get
			{
				return this.GetTable<Db4.ugroup>();
			}
		}

		public System.Data.Linq.Table<Db4.url> urls
		{
			get
			{
				return this.GetTable<Db4.url>();
			}
		}

		public System.Data.Linq.Table<Db4.user_belongs_to_group> user_belongs_to_groups
		{
			get
			{
				return this.GetTable<Db4.user_belongs_to_group>();
			}
		}

		public System.Data.Linq.Table<Db4.user_created_default_shortcuts_on_machine> user_created_default_shortcuts_on_machines
		{
			get
			{
				return this.GetTable<Db4.user_created_default_shortcuts_on_machine>();
			}
		}

		public System.Data.Linq.Table<Db4.atrule> atrules
		{
			get
			{
				return this.GetTable<Db4.atrule>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hashString")]
		public int hashString([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string str, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(32)")] ref System.Data.Linq.Binary hash)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), str, hash);
			hash = ((System.Data.Linq.Binary)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
	}
}
