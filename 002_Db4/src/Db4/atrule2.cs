/*
 * Maps rows of the dbo.atrule table for LINQ to SQL. The columns are an identity id, nullable text
 * columns regexp, pattern_end and name, an owner user id, a group of NOT NULL bit flags, one
 * nullable bit, and nullable start and end day, month and year parts. Each scalar setter acts only
 * when the new value differs; it then runs a Changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged and runs a Changed hook. Four child collections are keyed by this
 * rule's id: atrule_deleted_by_owner, atrule_pattern, atrule_tag and atrulePath2 rows. Adding to
 * or removing from them runs the private attach and detach methods, which set or clear each
 * child's atrule reference.
 */
#pragma warning disable 1591

namespace Db4
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrule")]
	public partial class atrule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise. Listeners learn only that this rule is about to change, not which property, and
		/// no new args object is needed per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _regexp;
		
		private string _pattern_end;
		
		private bool _show_popup;
		
		private int _id_user_owner;
		
		private bool _pattern_match_whole_word;
		
		private bool _pattern_match_whole_path;
		
		private bool _pattern_neg_match_whole_word;
		
		private bool _pattern_neg_whole_path;
		
		private bool _pattern_in_name;
		
		private bool _pattern_in_content;
		
		private bool _pattern_neg_in_name;
		
		private bool _pattern_neg_in_content;
		
		private string _name;
		
		/// <summary>
		/// Nullable because its Bit column allows NULL, so unlike the other flags it has three
		/// states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _regext_in_content;
		
		/// <summary>
		/// The six date parts are separate nullable ints on plain Int columns, and nothing in this
		/// class checks their range or that they form a real date. A month of 13 is stored as
		/// given.
		/// </summary>
		private System.Nullable<int> _startMonth;
		
		private System.Nullable<int> _startDay;
		
		private System.Nullable<int> _startYear;
		
		private System.Nullable<int> _endMonth;
		
		private System.Nullable<int> _endDay;
		
		private System.Nullable<int> _endYear;
		
		/// <summary>
		/// Created in the constructor with this object's attach and detach callbacks, so they are
		/// not null after construction.
		/// </summary>
		private EntitySet<atrule_deleted_by_owner> _atrule_deleted_by_owners;
		
		private EntitySet<atrule_pattern> _atrule_patterns;
		
		private EntitySet<atrule_tag> _atrule_tags;
		
		private EntitySet<atrulePath2> _atrulePath2s;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// By C# partial method rules, these hooks do nothing unless another part of this class gives
    /// them a body. Each Changing hook receives the incoming value while the field still holds the
    /// old one.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnregexpChanging(string value);
    partial void OnregexpChanged();
    partial void Onpattern_endChanging(string value);
    partial void Onpattern_endChanged();
    partial void Onshow_popupChanging(bool value);
    partial void Onshow_popupChanged();
    partial void Onid_user_ownerChanging(int value);
    partial void Onid_user_ownerChanged();
    partial void Onpattern_match_whole_wordChanging(bool value);
    partial void Onpattern_match_whole_wordChanged();
    partial void Onpattern_match_whole_pathChanging(bool value);
    partial void Onpattern_match_whole_pathChanged();
    partial void Onpattern_neg_match_whole_wordChanging(bool value);
    partial void Onpattern_neg_match_whole_wordChanged();
    partial void Onpattern_neg_whole_pathChanging(bool value);
    partial void Onpattern_neg_whole_pathChanged();
    partial void Onpattern_in_nameChanging(bool value);
    partial void Onpattern_in_nameChanged();
    partial void Onpattern_in_contentChanging(bool value);
    partial void Onpattern_in_contentChanged();
    partial void Onpattern_neg_in_nameChanging(bool value);
    partial void Onpattern_neg_in_nameChanged();
    partial void Onpattern_neg_in_contentChanging(bool value);
    partial void Onpattern_neg_in_contentChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void Onregext_in_contentChanging(System.Nullable<bool> value);
    partial void Onregext_in_contentChanged();
    partial void OnstartMonthChanging(System.Nullable<int> value);
    partial void OnstartMonthChanged();
    partial void OnstartDayChanging(System.Nullable<int> value);
    partial void OnstartDayChanged();
    partial void OnstartYearChanging(System.Nullable<int> value);
    partial void OnstartYearChanged();
    partial void OnendMonthChanging(System.Nullable<int> value);
    partial void OnendMonthChanged();
    partial void OnendDayChanging(System.Nullable<int> value);
    partial void OnendDayChanged();
    partial void OnendYearChanging(System.Nullable<int> value);
    partial void OnendYearChanged();
    #endregion

		public atrule()
		{
				// Passing attach and detach callbacks makes each Add or Remove on the collection
				// also set or clear the child's atrule back-reference, keeping both ends of the
				// link in step in memory.
				this._atrule_deleted_by_owners = new EntitySet<atrule_deleted_by_owner>(new Action<atrule_deleted_by_owner>(this.attach_atrule_deleted_by_owners), new Action<atrule_deleted_by_owner>(this.detach_atrule_deleted_by_owners));
				this._atrule_patterns = new EntitySet<atrule_pattern>(new Action<atrule_pattern>(this.attach_atrule_patterns), new Action<atrule_pattern>(this.detach_atrule_patterns));
				this._atrule_tags = new EntitySet<atrule_tag>(new Action<atrule_tag>(this.attach_atrule_tags), new Action<atrule_tag>(this.detach_atrule_tags));
				this._atrulePath2s = new EntitySet<atrulePath2>(new Action<atrulePath2>(this.attach_atrulePath2s), new Action<atrulePath2>(this.detach_atrulePath2s));
				// Runs after the collections exist, so a supplied OnCreated body can use them.
				OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database supplies the value on insert and AutoSync.OnInsert
		/// copies it back into _id, so a new rule reads 0 until inserted unless set by hand.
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
				// Assigning an equal value does nothing: no hooks run and no events fire, so a
				// change tracker does not see the row as modified.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// PropertyChanging fires before the write so a listener can still read the old
					// values; every setter below keeps this order.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false on this NVarChar(MAX) column, so null is a valid value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regexp", DbType="NVarChar(MAX)")]
		public string regexp
		{
			get
			{
				return this._regexp;
			}
			set
			{
				// String != compares contents, so an equal string in a separate instance counts as
				// no change. Null and empty string compare unequal, so switching between them
				// raises the events.
				if ((this._regexp != value))
				{
					this.OnregexpChanging(value);
					this.SendPropertyChanging();
					this._regexp = value;
					this.SendPropertyChanged("regexp");
					this.OnregexpChanged();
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
					this.Onpattern_endChanging(value);
					this.SendPropertyChanging();
					this._pattern_end = value;
					this.SendPropertyChanged("pattern_end");
					this.Onpattern_endChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool. A new rule reads false here and in each flag below
		/// until one is set.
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
					this.Onshow_popupChanging(value);
					this.SendPropertyChanging();
					this._show_popup = value;
					this.SendPropertyChanged("show_popup");
					this.Onshow_popupChanged();
				}
			}
		}
		
		/// <summary>
		/// No association in this class is keyed on this owner id, so unlike a foreign key backed
		/// by an EntityRef, this setter has no check and accepts any value at any time.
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
					this.Onid_user_ownerChanging(value);
					this.SendPropertyChanging();
					this._id_user_owner = value;
					this.SendPropertyChanged("id_user_owner");
					this.Onid_user_ownerChanged();
				}
			}
		}
		
		/// <summary>
		/// The flags from here to pattern_neg_in_content are all Bit NOT NULL columns with the same
		/// setter pattern; they differ only in name.
		/// </summary>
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
					this.Onpattern_match_whole_wordChanging(value);
					this.SendPropertyChanging();
					this._pattern_match_whole_word = value;
					this.SendPropertyChanged("pattern_match_whole_word");
					this.Onpattern_match_whole_wordChanged();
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
					this.Onpattern_match_whole_pathChanging(value);
					this.SendPropertyChanging();
					this._pattern_match_whole_path = value;
					this.SendPropertyChanged("pattern_match_whole_path");
					this.Onpattern_match_whole_pathChanged();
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
					this.Onpattern_neg_match_whole_wordChanging(value);
					this.SendPropertyChanging();
					this._pattern_neg_match_whole_word = value;
					this.SendPropertyChanged("pattern_neg_match_whole_word");
					this.Onpattern_neg_match_whole_wordChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name defaults to the property name, so this exact spelling, without the
		/// match_ segment, is what the table must contain. Renaming the property changes the column
		/// the mapping looks for.
		/// </summary>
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
					this.Onpattern_neg_whole_pathChanging(value);
					this.SendPropertyChanging();
					this._pattern_neg_whole_path = value;
					this.SendPropertyChanged("pattern_neg_whole_path");
					this.Onpattern_neg_whole_pathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_in_name", DbType="Bit NOT NULL")]
		public bool pattern_in_name
		{
			get
			{
				return this._pattern_in_name;
			}
			set
			{
				if ((this._pattern_in_name != value))
				{
					this.Onpattern_in_nameChanging(value);
					this.SendPropertyChanging();
					this._pattern_in_name = value;
					this.SendPropertyChanged("pattern_in_name");
					this.Onpattern_in_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_in_content", DbType="Bit NOT NULL")]
		public bool pattern_in_content
		{
			get
			{
				return this._pattern_in_content;
			}
			set
			{
				if ((this._pattern_in_content != value))
				{
					this.Onpattern_in_contentChanging(value);
					this.SendPropertyChanging();
					this._pattern_in_content = value;
					this.SendPropertyChanged("pattern_in_content");
					this.Onpattern_in_contentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_neg_in_name", DbType="Bit NOT NULL")]
		public bool pattern_neg_in_name
		{
			get
			{
				return this._pattern_neg_in_name;
			}
			set
			{
				if ((this._pattern_neg_in_name != value))
				{
					this.Onpattern_neg_in_nameChanging(value);
					this.SendPropertyChanging();
					this._pattern_neg_in_name = value;
					this.SendPropertyChanged("pattern_neg_in_name");
					this.Onpattern_neg_in_nameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern_neg_in_content", DbType="Bit NOT NULL")]
		public bool pattern_neg_in_content
		{
			get
			{
				return this._pattern_neg_in_content;
			}
			set
			{
				if ((this._pattern_neg_in_content != value))
				{
					this.Onpattern_neg_in_contentChanging(value);
					this.SendPropertyChanging();
					this._pattern_neg_in_content = value;
					this.SendPropertyChanged("pattern_neg_in_content");
					this.Onpattern_neg_in_contentChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text like regexp; no length limit at this level.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regext_in_content", DbType="Bit")]
		public System.Nullable<bool> regext_in_content
		{
			get
			{
				return this._regext_in_content;
			}
			set
			{
				// Lifted != on bool?: null and null are equal, but null and false are not, so
				// moving from null to false raises the events.
				if ((this._regext_in_content != value))
				{
					this.Onregext_in_contentChanging(value);
					this.SendPropertyChanging();
					this._regext_in_content = value;
					this.SendPropertyChanged("regext_in_content");
					this.Onregext_in_contentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startMonth", DbType="Int")]
		public System.Nullable<int> startMonth
		{
			get
			{
				return this._startMonth;
			}
			set
			{
				// Same lifted comparison: replacing 5 with null counts as a change, while
				// replacing null with null does not.
				if ((this._startMonth != value))
				{
					this.OnstartMonthChanging(value);
					this.SendPropertyChanging();
					this._startMonth = value;
					this.SendPropertyChanged("startMonth");
					this.OnstartMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startDay", DbType="Int")]
		public System.Nullable<int> startDay
		{
			get
			{
				return this._startDay;
			}
			set
			{
				if ((this._startDay != value))
				{
					this.OnstartDayChanging(value);
					this.SendPropertyChanging();
					this._startDay = value;
					this.SendPropertyChanged("startDay");
					this.OnstartDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startYear", DbType="Int")]
		public System.Nullable<int> startYear
		{
			get
			{
				return this._startYear;
			}
			set
			{
				if ((this._startYear != value))
				{
					this.OnstartYearChanging(value);
					this.SendPropertyChanging();
					this._startYear = value;
					this.SendPropertyChanged("startYear");
					this.OnstartYearChanged();
				}
			}
		}
		
		/// <summary>
		/// The end parts follow the same pattern as the start parts. Nothing ties an end to its
		/// start, so an end earlier than the start is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endMonth", DbType="Int")]
		public System.Nullable<int> endMonth
		{
			get
			{
				return this._endMonth;
			}
			set
			{
				if ((this._endMonth != value))
				{
					this.OnendMonthChanging(value);
					this.SendPropertyChanging();
					this._endMonth = value;
					this.SendPropertyChanged("endMonth");
					this.OnendMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endDay", DbType="Int")]
		public System.Nullable<int> endDay
		{
			get
			{
				return this._endDay;
			}
			set
			{
				if ((this._endDay != value))
				{
					this.OnendDayChanging(value);
					this.SendPropertyChanging();
					this._endDay = value;
					this.SendPropertyChanged("endDay");
					this.OnendDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endYear", DbType="Int")]
		public System.Nullable<int> endYear
		{
			get
			{
				return this._endYear;
			}
			set
			{
				if ((this._endYear != value))
				{
					this.OnendYearChanging(value);
					this.SendPropertyChanging();
					this._endYear = value;
					this.SendPropertyChanged("endYear");
					this.OnendYearChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: holds children whose id_atrule equals this rule's id.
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
				// Assign replaces the collection's contents, not the field. The EntitySet built in
				// the constructor keeps its attach and detach callbacks, and they run for the
				// items moved in or out.
				this._atrule_deleted_by_owners.Assign(value);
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
		
		/// <summary>
		/// Unlike the other three links, the child key here is idAtrule, not id_atrule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrulePath2", Storage="_atrulePath2s", ThisKey="id", OtherKey="idAtrule")]
		public EntitySet<atrulePath2> atrulePath2s
		{
			get
			{
				return this._atrulePath2s;
			}
			set
			{
				this._atrulePath2s.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every scalar setter and by each attach and detach method below, always with
		/// the shared empty-name args.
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
				// A new args object per call carries the property name, so, unlike the changing
				// notification, listeners can tell which property changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to atrule_deleted_by_owners. It first signals that this rule
		/// is changing, then points the child's atrule at this rule.
		/// </summary>
		private void attach_atrule_deleted_by_owners(atrule_deleted_by_owner entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		/// <summary>
		/// Runs when a child is removed. It signals the change, then clears the child's atrule
		/// reference.
		/// </summary>
		private void detach_atrule_deleted_by_owners(atrule_deleted_by_owner entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}
		
		/// <summary>
		/// Same attach step for pattern rows added to atrule_patterns.
		/// </summary>
		private void attach_atrule_patterns(atrule_pattern entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		/// <summary>
		/// Same detach step for pattern rows removed from atrule_patterns.
		/// </summary>
		private void detach_atrule_patterns(atrule_pattern entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}
		
		/// <summary>
		/// Same attach step for tag rows added to atrule_tags.
		/// </summary>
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
		
		/// <summary>
		/// Same attach step for path rows. The link for these rows is keyed on their idAtrule
		/// column.
		/// </summary>
		private void attach_atrulePath2s(atrulePath2 entity)
		{
			this.SendPropertyChanging();
			entity.atrule = this;
		}
		
		/// <summary>
		/// Clears the atrule reference of a path row removed from atrulePath2s.
		/// </summary>
		private void detach_atrulePath2s(atrulePath2 entity)
		{
			this.SendPropertyChanging();
			entity.atrule = null;
		}
	}
}
#pragma warning restore 1591
