/*
 * Maps three database tables onto LINQ to SQL entity classes: `combo` and its two child-row tables
 * `combo_elem_fext` and `combo_elem_fext_neg`. A `combo` holds nine `EntitySet` collections of
 * child rows, each joined on the child's `id_combo` column. Each child row holds integer
 * foreign-key columns plus `EntityRef` back-references to a `combo` and a `fextension`. The child
 * association setters and the parent's attach/detach callbacks call each other, so linking either
 * side updates the other. Each property write raises `PropertyChanging` before and
 * `PropertyChanged` after the change, so subscribed change trackers see every edit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Db4
{
	/// <summary>
	/// Parent row of `dbo.combo`. Its only column is the identity key `id`; every other member is a
	/// one-to-many association to a child table keyed by that table's `id_combo`.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo")]
	public class combo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable args instance with an empty property name, reused by every
		/// `PropertyChanging` raise instead of allocating per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		/// <summary>
		/// Each collection below is created in the constructor with its own attach/detach
		/// callbacks, so it is never null.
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
		
	
		/// <summary>
		/// Wires each `EntitySet` to a pair of callbacks that the set invokes when an entity is
		/// added or removed, which is how the child's `combo` back-reference is kept in step with
		/// the collection.
		/// </summary>
		public combo()
		{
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
		/// Database-generated identity primary key, refreshed from the database after insert
		/// (`AutoSync.OnInsert`). Assigning the current value raises no events.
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
					// Raised before the field changes so subscribers can observe the old state.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_fext", Storage="_combo_elem_fexts", ThisKey="id", OtherKey="id_combo")]
		public EntitySet<combo_elem_fext> combo_elem_fexts
		{
			get
			{
				return this._combo_elem_fexts;
			}
			set
			{
				// `Assign` replaces the contents of the existing set rather than swapping the set
				// object, so the attach/detach callbacks stay wired and fire for each entity moved
				// in or out.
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
		/// `PropertyChanging` carries no property name, since it always uses the shared empty args;
		/// only `PropertyChanged` names the property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed; otherwise it notifies that this entity is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds fresh args carrying the property name, for
		/// example `id` or `combo`.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when a child is added. It marks this `combo` as changing, then sets
		/// the child's back-reference. The child's setter then tries to re-add it to this set,
		/// which stops because the reference already equals `this`.
		/// </summary>
		private void attach_combo_elem_fexts(combo_elem_fext entity)
		{
			this.SendPropertyChanging();
			entity.combo = this;
		}
		
		/// <summary>
		/// Called by the set when a child is removed. Clearing the back-reference through the
		/// child's setter also resets the child's `id_combo` to 0.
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
		
		/// <summary>
		/// The remaining callback pairs repeat the same pattern for each child collection, each
		/// targeting that child type's own `combo` property.
		/// </summary>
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
		/// The attach/detach pair for rows of `combo_opened_by_user_at_time`, keeping its `combo`
		/// reference in step with this set.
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
	/// Child row linking one `combo` (via `id_combo`) to one `fextension` (via `id_fext`). Each key
	/// column is paired with an association reference that the setters keep consistent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_fext")]
	public class combo_elem_fext : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
		private int _id_fext;
		
		/// <summary>
		/// Both references start as `default` `EntityRef` values, neither loaded nor assigned; this
		/// is the state the foreign-key setters check before allowing a raw key change.
		/// </summary>
		private EntityRef<combo> _combo;
		
		private EntityRef<fextension> _fextension;
		
		public combo_elem_fext()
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
		
		/// <summary>
		/// Raw foreign key. Changing it is allowed only while `_combo` has neither been loaded nor
		/// assigned; otherwise the key and the object reference could disagree.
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
					// For example, after `combo = someCombo`, setting `id_combo = 5` throws;
					// re-setting the same value passes because the outer equality check skips it.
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
		/// Raw foreign key to `fextension`, guarded the same way by the state of `_fextension`.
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
		/// Object side of `id_combo`. Setting it detaches the row from the old parent's collection,
		/// attaches it to the new one, and copies the key.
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
				// The second test lets a null assignment on a never-loaded reference still run,
				// which marks the reference as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before `Remove` so the parent's detach
						// callback, which sets this property to null, finds nothing to change and
						// does not recurse.
						this._combo.Entity = null;
						previousValue.combo_elem_fexts.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						// `Add` triggers the parent's attach callback, which sets this property to
						// `value` again. That call exits immediately because the previous value
						// already equals `value` and the reference is assigned.
						value.combo_elem_fexts.Add(this);
						// Copies the parent's current key into the field directly, bypassing the
						// `id_combo` setter, which would throw now that the reference is assigned.
						// A `combo` not yet inserted still has `id` 0 at this point.
						this._id_combo = value.id;
					}
					else
					{
						// Clearing the parent writes 0 to the key field, not a null, since the
						// column is `Int NOT NULL`.
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}
		
		/// <summary>
		/// Object side of `id_fext`, with the same detach-then-attach sequence against
		/// `fextension.combo_elem_fexts`.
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
						// The key column is `id_fext`, but its value is the target's `id`, as
						// declared by `ThisKey`/`OtherKey`.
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
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same null-guarded raise as on `combo`, reusing this class's own static empty args.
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
	/// Same shape as `combo_elem_fext`, for a separate table whose foreign key to `fextension` is
	/// named `id_fext_neg`. It links through the `combo_elem_fext_negs` collections on both `combo`
	/// and `fextension`.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_fext_neg")]
	public class combo_elem_fext_neg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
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
		/// Raw foreign key to `fextension`, which throws once `_fextension` is loaded or assigned,
		/// mirroring `id_fext` in the sibling class.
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
		/// Identical to the sibling's `combo` setter, but it maintains
		/// `combo.combo_elem_fext_negs`, so a row belongs to exactly one of the two fext
		/// collections on a `combo`.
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
		/// Maps `id_fext_neg` to `fextension.id`. Removal and addition go through
		/// `fextension.combo_elem_fext_negs`, not `combo_elem_fexts`.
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
						value.combo_elem_fext_negs.Add(this);
						// Written to the field directly for the same reason as `_id_combo`: the
						// guarded setter would throw once the reference is assigned.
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
		
		/// <summary>
		/// Raised only after the field write, naming the property that changed.
		/// </summary>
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
