/*
 * Maps one row of dbo.combo_elem_tag for LINQ to SQL: a link row that pairs a combo with a tag
 * through the id_combo and id_tag keys. Every setter raises PropertyChanging before it writes and
 * PropertyChanged after, and the DataContext uses these events to notice edits. The integer keys
 * and the combo and tag references are kept in step. Assigning a reference copies its id into the
 * key field and moves this row from the old parent's list to the new one. Writing a key directly
 * is refused once its reference has been loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_elem_tag")]
	public class combo_elem_tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise,
		/// so no object is allocated per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_tag;
		
		private int _id_combo;
		
		private EntityRef<combo> _combo;
		
		private EntityRef<tag> _tag;
		
		public combo_elem_tag()
		{
			// A default EntityRef holds no entity and has HasLoadedOrAssignedValue false, so the
			// key setters accept writes until a reference is loaded or assigned.
			this._combo = default(EntityRef<combo>);
			this._tag = default(EntityRef<tag>);
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert makes LINQ to SQL read it
		/// back into _id after an insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag", DbType="Int NOT NULL")]
		public int id_tag
		{
			get
			{
				return this._id_tag;
			}
			set
			{
				if ((this._id_tag != value))
				{
					// Once the tag reference is loaded or assigned, the key may change only
					// through the tag property; otherwise the key and the reference could name
					// different rows.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tag = value;
					this.SendPropertyChanged("id_tag");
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
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_combo = value;
					this.SendPropertyChanged("id_combo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_elem_tag", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				// The second test lets a first assignment run even when it is null, so that the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is taken out of the old combo's
						// list, so both sides are detached before the new combo is attached.
						this._combo.Entity = null;
						previousValue.combo_elem_tags.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_elem_tags.Add(this);
						// The key is written to the field rather than through id_combo, because
						// that setter would now throw. For example, a combo whose id is 5 leaves
						// id_combo at 5.
						this._id_combo = value.id;
					}
					else
					{
						// Clearing the combo resets id_combo to 0.
						this._id_combo = default(int);
					}
					this.SendPropertyChanged("combo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_combo_elem_tag", Storage="_tag", ThisKey="id_tag", OtherKey="id", IsForeignKey=true)]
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
						previousValue.combo_elem_tags.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.combo_elem_tags.Add(this);
						// As with combo, the key field is set directly, so id_tag follows the
						// assigned tag's id.
						this._id_tag = value.id;
					}
					else
					{
						this._id_tag = default(int);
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
