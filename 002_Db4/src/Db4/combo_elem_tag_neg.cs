/*
 * Maps one row of dbo.combo_elem_tag_neg for LINQ to SQL. Like the plain link row, it joins a
 * combo to a tag, but it keeps the tag's key in id_tag_neg, and it registers itself in each
 * parent's combo_elem_tag_negs list. Setters report each write through PropertyChanging and
 * PropertyChanged for change tracking. Assigning combo or tag sets the matching key field and
 * moves this row between the parents' lists. Once a reference is loaded or assigned, its key
 * setter throws ForeignKeyReferenceAlreadyHasValueException.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_tag_neg")]
	public class combo_elem_tag_neg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static args instance with an empty name is reused for every PropertyChanging
		/// event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_combo;
		
		private int _id_tag_neg;
		
		private EntityRef<combo> _combo;
		
		private EntityRef<tag> _tag;
		
		public combo_elem_tag_neg()
		{
			// Both references start empty and unassigned, which leaves id_combo and id_tag_neg
			// writable.
			this._combo = default(EntityRef<combo>);
			this._tag = default(EntityRef<tag>);
		}
		
		/// <summary>
		/// This is an identity primary key set by the database and copied back into _id when a row
		/// is inserted.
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
					// A changed key is rejected while a combo is attached, so the key cannot drift
					// from the referenced combo's id.
					if (this._combo.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag_neg", DbType="Int NOT NULL")]
		public int id_tag_neg
		{
			get
			{
				return this._id_tag_neg;
			}
			set
			{
				if ((this._id_tag_neg != value))
				{
					// The same guard applies to the tag: id_tag_neg follows the tag property once
					// a tag is loaded or assigned.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tag_neg = value;
					this.SendPropertyChanged("id_tag_neg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_tag_neg", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				// The setter runs when the value differs, or when no value has been assigned yet,
				// so assigning null to a fresh row still counts as an assignment.
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._combo.Entity = null;
						previousValue.combo_elem_tag_negs.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_tag_negs.Add(this);
						// This copies the combo's id straight into the field, bypassing the
						// guarded setter.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_combo_elem_tag_neg", Storage="_tag", ThisKey="id_tag_neg", OtherKey="id", IsForeignKey=true)]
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
						// This takes the row out of the old tag's combo_elem_tag_negs list, not
						// combo_elem_tags, so the two link kinds stay in separate lists.
						previousValue.combo_elem_tag_negs.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.combo_elem_tag_negs.Add(this);
						// For example, assigning a tag whose id is 12 sets id_tag_neg to 12, and
						// assigning null later sets it back to 0.
						this._id_tag_neg = value.id;
					}
					else
					{
						this._id_tag_neg = default(int);
					}
					this.SendPropertyChanged("tag");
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
}
