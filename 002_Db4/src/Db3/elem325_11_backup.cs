/*
 * Maps the dbo.combo table and four of its child tables to LINQ to SQL entity classes, and keeps
 * both ends of each one-to-many link consistent in memory. A combo holds one EntitySet per child
 * table, joined on the child's id_combo column. Each child holds an EntityRef back to its combo
 * and another to a fextension or a user. Setting a child's reference moves the child between the
 * parents' sets and copies the parent's id into the key field. The sets' attach and detach
 * callbacks set the reference from the other side, and a guard in each setter stops the two from
 * re-entering each other. Every change raises the INotifyPropertyChanging and
 * INotifyPropertyChanged events, so LINQ to SQL and other listeners can track edits.
 */
#pragma warning disable 1591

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
	/// Parent entity for dbo.combo. Its id is the value every child row stores in id_combo. It owns
	/// nine EntitySet collections, one per child table, and each is wired to its own attach and
	/// detach callbacks in the constructor.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo")]
	public class combo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared arguments object with an empty property name, reused for every
		/// PropertyChanging this class raises, so a changing notification never says which member
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		/// <summary>
		/// Each EntitySet field is created once in the constructor and never reassigned. The public
		/// setters copy into it with Assign, so the callbacks bound here stay in force for the
		/// object's lifetime.
		/// </summary>
		private EntitySet<combo_elem_fext> _combo_elem_fexts;
		
		private EntitySet<combo_elem_fext_neg> _combo_elem_fext_negs;
		
		private EntitySet<combo_elem_isfolder> _combo_elem_isfolders;
		
		private EntitySet<combo_elem_isfolder_neg> _combo_elem_isfolder_negs;
		
		private EntitySet<combo_elem_isurl> _combo_elem_isurls;
		
		private EntitySet<combo_elem_isurl_neg> _combo_elem_isurl_negs;
		
		private EntitySet<combo_elem_tag> _combo_elem_tags;
		
		private EntitySet<combo_elem_tag_neg> _combo_elem_tag_negs;

		private EntitySet<combo_opened_by_user_at_time> _combo_opened_by_user_at_times;

		public combo()
		{
			// The EntitySet runs the first callback when an entity is added and the second when
			// one is removed. Those callbacks set the child's combo reference, which is how adding
			// a child to a set also links the child back to this parent.
			this._combo_elem_fexts = new EntitySet<combo_elem_fext>(new Action<combo_elem_fext>(this.attach_combo_elem_fexts), new Action<combo_elem_fext>(this.detach_combo_elem_fexts));
			this._combo_elem_fext_negs = new EntitySet<combo_elem_fext_neg>(new Action<combo_elem_fext_neg>(this.attach_combo_elem_fext_negs), new Action<combo_elem_fext_neg>(this.detach_combo_elem_fext_negs));
			this._combo_elem_isfolders = new EntitySet<combo_elem_isfolder>(new Action<combo_elem_isfolder>(this.attach_combo_elem_isfolders), new Action<combo_elem_isfolder>(this.detach_combo_elem_isfolders));
			this._combo_elem_isfolder_negs = new EntitySet<combo_elem_isfolder_neg>(new Action<combo_elem_isfolder_neg>(this.attach_combo_elem_isfolder_negs), new Action<combo_elem_isfolder_neg>(this.detach_combo_elem_isfolder_negs));
			this._combo_elem_isurls = new EntitySet<combo_elem_isurl>(new Action<combo_elem_isurl>(this.attach_combo_elem_isurls), new Action<combo_elem_isurl>(this.detach_combo_elem_isurls));
			this._combo_elem_isurl_negs = new EntitySet<combo_elem_isurl_neg>(new Action<combo_elem_isurl_neg>(this.attach_combo_elem_isurl_negs), new Action<combo_elem_isurl_neg>(this.detach_combo_elem_isurl_negs));
			this._combo_elem_tags = new EntitySet<combo_elem_tag>(new Action<combo_elem_tag>(this.attach_combo_elem_tags), new Action<combo_elem_tag>(this.detach_combo_elem_tags));
			this._combo_elem_tag_negs = new EntitySet<combo_elem_tag_neg>(new Action<combo_elem_tag_neg>(this.attach_combo_elem_tag_negs), new Action<combo_elem_tag_neg>(this.detach_combo_elem_tag_negs));
			this._combo_opened_by_user_at_times = new EntitySet<combo_opened_by_user_at_time>(new Action<combo_opened_by_user_at_time>(this.attach_combo_opened_by_user_at_times), new Action<combo_opened_by_user_at_time>(this.detach_combo_opened_by_user_at_times));
		}
				
		/// <summary>
		/// Primary key filled by the database identity column. IsDbGenerated leaves the value to
		/// the database, and AutoSync.OnInsert reads the new value back into _id after insert, so a
		/// newly constructed combo reports 0 until then.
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
				// Only a real change raises the events. Assigning the current value does nothing,
				// so listeners see no spurious edit.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// ThisKey id and OtherKey id_combo mean the set holds every combo_elem_fext row whose
		/// id_combo equals this combo's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_fext", Storage="_combo_elem_fexts", ThisKey="id", OtherKey="id_combo")]
		public EntitySet<combo_elem_fext> combo_elem_fexts
		{
			get
			{
				return this._combo_elem_fexts;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in another
				// EntitySet object, so the set carrying this combo's callbacks stays the one in
				// use.
				this._combo_elem_fexts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_fext_neg", Storage="_combo_elem_fext_negs", ThisKey="id", OtherKey="id_combo")]
		public EntitySet<combo_elem_fext_neg> combo_elem_fext_negs
		{
			get
			{
				return this._combo_elem_fext_negs;
			}
			set
			{
				this._combo_elem_fext_negs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isfolder", Storage="_combo_elem_isfolders", ThisKey="id", OtherKey="id_combo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isfolder_neg", Storage="_combo_elem_isfolder_negs", ThisKey="id", OtherKey="id_combo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isurl", Storage="_combo_elem_isurls", ThisKey="id", OtherKey="id_combo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isurl_neg", Storage="_combo_elem_isurl_negs", ThisKey="id", OtherKey="id_combo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_tag", Storage="_combo_elem_tags", ThisKey="id", OtherKey="id_combo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_tag_neg", Storage="_combo_elem_tag_negs", ThisKey="id", OtherKey="id_combo")]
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
		/// Same id to id_combo join as the other sets, here for combo_opened_by_user_at_time rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_opened_by_user_at_time", Storage="_combo_opened_by_user_at_times", ThisKey="id", OtherKey="id_combo")]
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
		/// Raised before any property or child set of this combo changes, including whenever a
		/// child is attached or detached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// Fires PropertyChanging with the shared empty-name arguments, and does nothing when there
		/// are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fires PropertyChanged with a new arguments object carrying the given name. Callers pass
		/// literal strings such as "id", so renaming a property means updating the string its
		/// setter passes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to _combo_elem_fexts. It announces that this combo is
		/// changing, then points the child at this combo. If the add came from the child's combo
		/// setter, that setter has already stored this combo, so the nested assignment is skipped
		/// and the two do not recurse. Only PropertyChanging is raised here.
		/// </summary>
		private void attach_combo_elem_fexts(combo_elem_fext entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		/// <summary>
		/// Runs when an entity leaves the set. It clears the child's combo, which also resets the
		/// child's id_combo to 0. If the removal came from the child's own setter, the reference is
		/// already null and this assignment changes nothing.
		/// </summary>
		private void detach_combo_elem_fexts(combo_elem_fext entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
		
		private void attach_combo_elem_fext_negs(combo_elem_fext_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_fext_negs(combo_elem_fext_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
				
		private void attach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_isfolders(combo_elem_isfolder entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
		
		private void attach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_isfolder_negs(combo_elem_isfolder_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
				
		private void attach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_isurls(combo_elem_isurl entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
		
		private void attach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_isurl_negs(combo_elem_isurl_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
				
		private void attach_combo_elem_tags(combo_elem_tag entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_tags(combo_elem_tag entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
		
		private void attach_combo_elem_tag_negs(combo_elem_tag_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_elem_tag_negs(combo_elem_tag_neg entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}

		/// <summary>
		/// Same pattern for the opened-at-time rows. The nine attach and detach pairs differ only
		/// in the set and child type they serve.
		/// </summary>
		private void attach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		private void detach_combo_opened_by_user_at_times(combo_opened_by_user_at_time entity)
		{
			this.SendPropertyChanging();
			entity.combo = null;
		}
    }

	/// <summary>
	/// Child row that links one combo to one fextension through the keys id_combo and id_fext. Each
	/// key is mirrored by an EntityRef, and the setters keep each key in step with its reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_fext")]
	public class combo_elem_fext : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
		private int _id_fext;
		
		/// <summary>
		/// A default EntityRef has neither loaded nor been assigned a value, and the setters below
		/// test for this through HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<combo> _combo;
		
		private EntityRef<fextension> _fextension;
		
		public combo_elem_fext()
		{
			// Resetting both references to their default state leaves HasLoadedOrAssignedValue
			// false. As a result, the first assignment to combo or fextension always runs its
			// body, even when it assigns null.
			this._combo = default(EntityRef<combo>);
			this._fextension = default(EntityRef<fextension>);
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
		/// Raw foreign-key column for the parent combo. It can be changed directly only while the
		/// combo reference is untouched. Once that reference is loaded or assigned, the key is
		/// owned by the combo property and must change through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_combo", DbType="Int NOT NULL")]
		public int id_combo
		{
			get
			{
				return this._id_combo;
			}
			set
			{
				if ((this._id_combo != value))
				{
					// Changing the number while a combo is attached would make id_combo and combo
					// disagree, so the setter throws. For example, with a combo of id 7 attached,
					// setting 7 is skipped by the outer check and setting 8 throws.
					if (this._combo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to fextension.id, guarded in the same way by the fextension reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_fext", DbType="Int NOT NULL")]
		public int id_fext
		{
			get
			{
				return this._id_fext;
			}
			set
			{
				if ((this._id_fext != value))
				{
					if (this._fextension.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_fext = value;
					this.SendPropertyChanged("id_fext");
				}
			}
		}
		
		/// <summary>
		/// Two-way link to the parent. The setter removes this row from the old combo's set, adds
		/// it to the new combo's set and copies the new id into _id_combo, so the key, the
		/// reference and both sets agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_fext", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				// The body runs when the reference really changes, or on the first assignment
				// after construction even if the value is the same (null onto null). When the
				// setter is reached again from the parent's attach or detach callback, both tests
				// are false and it returns, which ends the round trip.
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the detach callback,
						// which sets combo to null again, finds nothing to change and does not
						// re-enter this block.
						this._combo.Entity = null;
						previousValue.combo_elem_fexts.Remove(this);
					}
					// The value is stored before Add so that attach_combo_elem_fexts, which
					// assigns this combo back, finds it already set. Example: assigning a combo
					// with id 7 stores it, adds this row to its combo_elem_fexts, skips the
					// callback's reassignment, and sets _id_combo to 7.
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_fexts.Add(this);
						// This writes the field rather than the id_combo property, because that
						// property would throw now that the reference has a value. A parent not
						// yet inserted passes its current id, which starts at 0.
						this._id_combo = value.id;
					}
					else
					{
						// Clearing the reference sets the key to 0 rather than keeping the old
						// parent's id.
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}
		
		/// <summary>
		/// Link to the fextension row. This entity is kept in that fextension's combo_elem_fexts
		/// set by the same steps as the combo property: store, remove from the old set, then add to
		/// the new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fextension_combo_elem_fext", Storage="_fextension", ThisKey="id_fext", OtherKey="id", IsForeignKey=true)]
		public fextension fextension
		{
			get
			{
				return this._fextension.Entity;
			}
			set
			{
				fextension previousValue = this._fextension.Entity;
				if (((previousValue != value) 
							|| (this._fextension.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._fextension.Entity = null;
						previousValue.combo_elem_fexts.Remove(this);
					}
					this._fextension.Entity = value;
					if ((value != null))
					{
						value.combo_elem_fexts.Add(this);
						// The id_fext key takes the new fextension's id. Clearing the reference
						// sets the key to 0.
						this._id_fext = value.id;
					}
					else
					{
						this._id_fext = default(int);
					}
					this.SendPropertyChanged("fextension");
				}
			}
		}
		
		/// <summary>
		/// Raised before id, a key or a reference of this row changes. Handlers get no property
		/// name.
		/// </summary>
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
	/// Same shape as combo_elem_fext, but for dbo.combo_elem_fext_neg. Here the fextension key
	/// column is named id_fext_neg, and the row is kept in the combo_elem_fext_negs sets of both
	/// its combo and its fextension.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_fext_neg")]
	public class combo_elem_fext_neg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
		/// <summary>
		/// Foreign key to fextension.id. The fextension association joins id_fext_neg to id.
		/// </summary>
		private int _id_fext_neg;
		
		private EntityRef<combo> _combo;
		
		private EntityRef<fextension> _fextension;
		
		public combo_elem_fext_neg()
		{
			this._combo = default(EntityRef<combo>);
			this._fextension = default(EntityRef<fextension>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_combo", DbType="Int NOT NULL")]
		public int id_combo
		{
			get
			{
				return this._id_combo;
			}
			set
			{
				if ((this._id_combo != value))
				{
					if (this._combo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}
		
		/// <summary>
		/// Like id_fext in the other class, this key can be set only while the fextension reference
		/// is untouched; otherwise the setter throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_fext_neg", DbType="Int NOT NULL")]
		public int id_fext_neg
		{
			get
			{
				return this._id_fext_neg;
			}
			set
			{
				if ((this._id_fext_neg != value))
				{
					if (this._fextension.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_fext_neg = value;
					this.SendPropertyChanged("id_fext_neg");
				}
			}
		}
		
		/// <summary>
		/// The association name combo_combo_elem_fext_neg matches the one on
		/// combo.combo_elem_fext_negs, which pairs this reference and that set as the two ends of
		/// one relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_fext_neg", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._combo.Entity = null;
						previousValue.combo_elem_fext_negs.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_fext_negs.Add(this);
						this._id_combo = value.id;
					}
					else
					{
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}
		
		/// <summary>
		/// This setter touches only the fextension's combo_elem_fext_negs set, never its
		/// combo_elem_fexts set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fextension_combo_elem_fext_neg", Storage="_fextension", ThisKey="id_fext_neg", OtherKey="id", IsForeignKey=true)]
		public fextension fextension
		{
			get
			{
				return this._fextension.Entity;
			}
			set
			{
				fextension previousValue = this._fextension.Entity;
				if (((previousValue != value) 
							|| (this._fextension.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._fextension.Entity = null;
						previousValue.combo_elem_fext_negs.Remove(this);
					}
					this._fextension.Entity = value;
					if ((value != null))
					{
						// The row is added after the reference is stored, and then the
						// fextension's id is copied into _id_fext_neg. Assigning null leaves the
						// key at 0.
						value.combo_elem_fext_negs.Add(this);
						this._id_fext_neg = value.id;
					}
					else
					{
						this._id_fext_neg = default(int);
					}
					this.SendPropertyChanged("fextension");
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
	/// Child row that links a combo to a user rather than to a fextension. Its keys are id_combo
	/// and id_user, and the row is kept in the combo_elem_isfolders sets of both parents.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_isfolder")]
	public class combo_elem_isfolder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;

		/// <summary>
		/// Foreign key to user.id. It can be set directly only while _user is untouched.
		/// </summary>
		private int _id_user;

		private EntityRef<combo> _combo;
		
		private EntityRef<user> _user;

		public combo_elem_isfolder()
		{
			// Both references start unloaded, so the first assignment to combo or user always runs
			// its body.
			this._combo = default(EntityRef<combo>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_combo", DbType="Int NOT NULL")]
		public int id_combo
		{
			get
			{
				return this._id_combo;
			}
			set
			{
				if ((this._id_combo != value))
				{
					if (this._combo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL")]
		public int id_user
		{
			get
			{
				return this._id_user;
			}
			set
			{
				if ((this._id_user != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}

		/// <summary>
		/// Same two-way update as combo_elem_fext.combo, here maintaining
		/// combo.combo_elem_isfolders.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isfolder", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._combo.Entity = null;
						previousValue.combo_elem_isfolders.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_isfolders.Add(this);
						this._id_combo = value.id;
					}
					else
					{
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}

		/// <summary>
		/// Moving this row to another user removes it from the old user's combo_elem_isfolders,
		/// adds it to the new user's set, and copies user.id into _id_user. Assigning null leaves
		/// the row in no user's set and sets _id_user to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isfolder", Storage="_user", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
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
						previousValue.combo_elem_isfolders.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.combo_elem_isfolders.Add(this);
						this._id_user = value.id;
					}
					else
					{
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user");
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
	/// Counterpart of combo_elem_isfolder for dbo.combo_elem_isfolder_neg. It uses the same keys,
	/// id_combo and id_user, but is kept in the combo_elem_isfolder_negs sets of its combo and its
	/// user.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_isfolder_neg")]
	public class combo_elem_isfolder_neg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
		private int _id_user;
		
		private EntityRef<combo> _combo;
		
		private EntityRef<user> _user;

		public combo_elem_isfolder_neg()
		{
			this._combo = default(EntityRef<combo>);
			this._user = default(EntityRef<user>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_combo", DbType="Int NOT NULL")]
		public int id_combo
		{
			get
			{
				return this._id_combo;
			}
			set
			{
				if ((this._id_combo != value))
				{
					// Throws if the combo reference has been loaded or assigned, because the key
					// must then follow that entity's id.
					if (this._combo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL")]
		public int id_user
		{
			get
			{
				return this._id_user;
			}
			set
			{
				if ((this._id_user != value))
				{
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_isfolder_neg", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._combo.Entity = null;
						previousValue.combo_elem_isfolder_negs.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_isfolder_negs.Add(this);
						this._id_combo = value.id;
					}
					else
					{
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}
		
		/// <summary>
		/// The association user_combo_elem_isfolder_neg pairs this reference with the user's
		/// combo_elem_isfolder_negs set, and the setter below updates only that set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_combo_elem_isfolder_neg", Storage="_user", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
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
						// Because the reference is cleared before Remove, any reassignment of null
						// made while Remove runs meets the guard above and returns.
						previousValue.combo_elem_isfolder_negs.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.combo_elem_isfolder_negs.Add(this);
						this._id_user = value.id;
					}
					else
					{
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each class has its own static empty-name arguments and its own events, so subscribing to
		/// one entity never hears another's changes.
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
