/*
 * Maps one row of dbo.combo_opened_by_user_at_time for LINQ to SQL: for a user and a combo, it
 * holds the time the combo was last opened. The primary key is made of two parts, id_user and
 * id_combo, and both are also foreign keys. There is no generated identity, so both must be set,
 * either directly or through the user2 and combo references, before the row is inserted. Each
 * reference setter copies its parent's id into the matching key field and moves the row between
 * the parents' combo_opened_by_user_at_times lists. Every write raises PropertyChanging and
 * PropertyChanged for change tracking.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.combo_opened_by_user_at_time")]
	public class combo_opened_by_user_at_time : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// All PropertyChanging raises share this one args object, whose property name is empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_user;
		
		private int _id_combo;
		
		private System.DateTime _time_last_opened;
		
		private EntityRef<combo> _combo;
		
		private EntityRef<user2> _user2;
		
		public combo_opened_by_user_at_time()
		{
			// Unassigned references leave both key setters open to direct writes.
			this._combo = default(EntityRef<combo>);
			this._user2 = default(EntityRef<user2>);
		}
		
		/// <summary>
		/// This is one half of the composite key, and it is not database generated. It must hold
		/// the user's id, because the user2 association joins on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// After user2 is loaded or assigned, writing a different id_user throws; the
					// key then changes only by assigning user2.
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
		/// <summary>
		/// This is the other half of the composite key, joined to the combo's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_combo", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// This is a non-null DateTime column; the setter raises events only when the value
		/// actually changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_last_opened", DbType="DateTime NOT NULL")]
		public System.DateTime time_last_opened
		{
			get
			{
				return this._time_last_opened;
			}
			set
			{
				if ((this._time_last_opened != value))
				{
					this.SendPropertyChanging();
					this._time_last_opened = value;
					this.SendPropertyChanged("time_last_opened");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="combo_combo_opened_by_user_at_time", Storage="_combo", ThisKey="id_combo", OtherKey="id", IsForeignKey=true)]
		public combo combo
		{
			get
			{
				return this._combo.Entity;
			}
			set
			{
				combo previousValue = this._combo.Entity;
				// The test on HasLoadedOrAssignedValue lets a first assignment of null still pass
				// through and mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._combo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._combo.Entity = null;
						previousValue.combo_opened_by_user_at_times.Remove(this);
					}
					this._combo.Entity = value;
					if ((value != null))
					{
						value.combo_opened_by_user_at_times.Add(this);
						// Because the key part is taken from the combo at assignment time, a combo
						// with id 3 gives id_combo 3.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_combo_opened_by_user_at_time", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user2 previousValue = this._user2.Entity;
				// The user2 setter follows the same order as combo: raise Changing, detach from
				// the old parent's list, attach to the new one, then raise Changed.
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user2.Entity = null;
						previousValue.combo_opened_by_user_at_times.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.combo_opened_by_user_at_times.Add(this);
						this._id_user = value.id;
					}
					else
					{
						// Clearing user2 zeroes id_user, which is part of this row's primary key.
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Listeners receive the empty name, so the event signals only that some property
				// of this row is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created for each raise so that listeners know
				// which property changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
