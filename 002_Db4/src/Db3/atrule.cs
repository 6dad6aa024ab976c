/*
 * Maps each row of the dbo.atrule table to an atrule object for LINQ to SQL, with one property per
 * column and four one-to-many child collections. Every column setter raises PropertyChanging
 * before it writes and PropertyChanged after, and only when the value really differs, so a change
 * tracker sees each edit once. Each child collection is joined from this row's id to the child's
 * id_atrule. Adding or removing a child runs a callback that raises PropertyChanging here and then
 * sets or clears the child's atrule reference, so both sides stay in step.
 */
#pragma warning disable 1591

namespace Db3
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrule")]
	public class atrule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every changing notification, so PropertyChanging
		/// handlers always receive an empty property name rather than the name of the property
		/// being edited.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named by the Storage setting of its column attribute, so LINQ to
		/// SQL writes these fields directly when it loads a row, and no change events fire during
		/// loading.
		/// </summary>
		private int _id;
		
		private string _regexp;
		
		private string _pattern_end;
		
		private bool _show_popup;
		
		private int _id_user_owner;
		
		private bool _pattern_match_whole_word;
		
		private bool _pattern_match_whole_path;
		
		private bool _pattern_neg_match_whole_word;
		
		private bool _pattern_neg_whole_path;
		
		/// <summary>
		/// The four child sets are created in the constructor and the setters below only refill
		/// them, so none of these fields is null after construction.
		/// </summary>
		private EntitySet<atrule_deleted_by_owner> _atrule_deleted_by_owners;
		
		private EntitySet<atrule_path> _atrule_paths;

	    private EntitySet<atrule_pattern> _atrule_patterns;

	    private EntitySet<atrule_tag> _atrule_tags;
    
		public atrule()
		{
			// EntitySet runs the first callback when an entity is added to the set and the second
			// when one is removed; these keep each child's atrule reference pointing at this
			// object.
			this._atrule_deleted_by_owners = new EntitySet<atrule_deleted_by_owner>(new Action<atrule_deleted_by_owner>(this.attach_atrule_deleted_by_owners), new Action<atrule_deleted_by_owner>(this.detach_atrule_deleted_by_owners));
			this._atrule_paths = new EntitySet<atrule_path>(new Action<atrule_path>(this.attach_atrule_paths), new Action<atrule_path>(this.detach_atrule_paths));
			this._atrule_patterns = new EntitySet<atrule_pattern>(new Action<atrule_pattern>(this.attach_atrule_patterns), new Action<atrule_pattern>(this.detach_atrule_patterns));
			this._atrule_tags = new EntitySet<atrule_tag>(new Action<atrule_tag>(this.attach_atrule_tags), new Action<atrule_tag>(this.detach_atrule_tags));
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert reads it back into _id
		/// after an insert is submitted; a new object holds the int default 0 until then.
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
				// Assigning an equal value raises no events, so the row is not marked as changed;
				// changing is raised before the write so listeners can see the old value first.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regexp", DbType="NVarChar(MAX)")]
		public string regexp
		{
			get
			{
				return this._regexp;
			}
			set
			{
				// The string comparison is by value, and two nulls count as equal, so setting null
				// on a null column raises nothing.
				if ((this._regexp != value))
				{
					this.SendPropertyChanging();
					this._regexp = value;
					this.SendPropertyChanged("regexp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_end", DbType="NVarChar(MAX)")]
		public string pattern_end
		{
			get
			{
				return this._pattern_end;
			}
			set
			{
				if ((this._pattern_end != value))
				{
					this.SendPropertyChanging();
					this._pattern_end = value;
					this.SendPropertyChanged("pattern_end");
				}
			}
		}
		
		/// <summary>
		/// The column is Bit NOT NULL and maps to bool, so a new object starts as false unless it
		/// is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_show_popup", DbType="Bit NOT NULL")]
		public bool show_popup
		{
			get
			{
				return this._show_popup;
			}
			set
			{
				if ((this._show_popup != value))
				{
					this.SendPropertyChanging();
					this._show_popup = value;
					this.SendPropertyChanged("show_popup");
				}
			}
		}
		
		/// <summary>
		/// Only a plain owner id is stored here; this class declares no association for it.
		/// </summary>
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
					this.SendPropertyChanging();
					this._id_user_owner = value;
					this.SendPropertyChanged("id_user_owner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_match_whole_word", DbType="Bit NOT NULL")]
		public bool pattern_match_whole_word
		{
			get
			{
				return this._pattern_match_whole_word;
			}
			set
			{
				if ((this._pattern_match_whole_word != value))
				{
					this.SendPropertyChanging();
					this._pattern_match_whole_word = value;
					this.SendPropertyChanged("pattern_match_whole_word");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_match_whole_path", DbType="Bit NOT NULL")]
		public bool pattern_match_whole_path
		{
			get
			{
				return this._pattern_match_whole_path;
			}
			set
			{
				if ((this._pattern_match_whole_path != value))
				{
					this.SendPropertyChanging();
					this._pattern_match_whole_path = value;
					this.SendPropertyChanged("pattern_match_whole_path");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_neg_match_whole_word", DbType="Bit NOT NULL")]
		public bool pattern_neg_match_whole_word
		{
			get
			{
				return this._pattern_neg_match_whole_word;
			}
			set
			{
				if ((this._pattern_neg_match_whole_word != value))
				{
					this.SendPropertyChanging();
					this._pattern_neg_match_whole_word = value;
					this.SendPropertyChanged("pattern_neg_match_whole_word");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_neg_whole_path", DbType="Bit NOT NULL")]
		public bool pattern_neg_whole_path
		{
			get
			{
				return this._pattern_neg_whole_path;
			}
			set
			{
				if ((this._pattern_neg_whole_path != value))
				{
					this.SendPropertyChanging();
					this._pattern_neg_whole_path = value;
					this.SendPropertyChanged("pattern_neg_whole_path");
				}
			}
		}
		
		/// <summary>
		/// Child rows belong to this rule when their id_atrule equals this row's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_deleted_by_owner", Storage="_atrule_deleted_by_owners", ThisKey="id", OtherKey="id_atrule")]
		public EntitySet<atrule_deleted_by_owner> atrule_deleted_by_owners
		{
			get
			{
				return this._atrule_deleted_by_owners;
			}
			set
			{
				// Assign refills the existing set instead of replacing the reference, so the add
				// and remove callbacks wired in the constructor stay in effect for the new
				// contents.
				this._atrule_deleted_by_owners.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_path", Storage="_atrule_paths", ThisKey="id", OtherKey="id_atrule")]
		public EntitySet<atrule_path> atrule_paths
		{
			get
			{
				return this._atrule_paths;
			}
			set
			{
				this._atrule_paths.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_pattern", Storage="_atrule_patterns", ThisKey="id", OtherKey="id_atrule")]
		public EntitySet<atrule_pattern> atrule_patterns
		{
			get
			{
				return this._atrule_patterns;
			}
			set
			{
				this._atrule_patterns.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_tag", Storage="_atrule_tags", ThisKey="id", OtherKey="id_atrule")]
		public EntitySet<atrule_tag> atrule_tags
		{
			get
			{
				return this._atrule_tags;
			}
			set
			{
				this._atrule_tags.Assign(value);
			}
		}
        
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers nothing is raised; otherwise the shared empty-name arguments are
		/// passed.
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
				// Unlike the changing event, a new arguments object is built on each call,
				// carrying the name of the changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this rule first, then points the added child back at this
		/// rule.
		/// </summary>
		private void attach_atrule_deleted_by_owners(atrule_deleted_by_owner entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		private void detach_atrule_deleted_by_owners(atrule_deleted_by_owner entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference to this rule marks it as detached from this parent.
			entity.atrule = null;
		}
		
		private void attach_atrule_paths(atrule_path entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		private void detach_atrule_paths(atrule_path entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}

        private void attach_atrule_patterns(atrule_pattern entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		private void detach_atrule_patterns(atrule_pattern entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}

        private void attach_atrule_tags(atrule_tag entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		private void detach_atrule_tags(atrule_tag entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}

	}
}
#pragma warning restore 1591
