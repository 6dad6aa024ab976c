/*
 * Maps one row of dbo.tag_last_added_to_some_taggable_by_user for LINQ to SQL. Each row is keyed
 * by a tag id and a user id and carries one DateTime. Both key columns are foreign keys that lock
 * once their parent object is loaded or assigned. The tag and user2 setters move the row between
 * the parents' tag_last_added_to_some_taggable_by_users collections while copying the parent's id
 * into the key. Every setter raises PropertyChanging before its write and PropertyChanged after
 * it.
 */
namespace Db4
{
	using System.Data.Linq;
	using Mapping = System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag_last_added_to_some_taggable_by_user")]
	public partial class tag_last_added_to_some_taggable_by_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, reused by every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_tag;
		
		private int _id_user;
		
		private System.DateTime _time_last_added_to_some_taggable;
		
		private EntityRef<user2> _user2;
		
		private EntityRef<tag> _tag;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onid_tagChanging(int value);
    partial void Onid_tagChanged();
    partial void Onid_userChanging(int value);
    partial void Onid_userChanged();
    partial void Ontime_last_added_to_some_taggableChanging(System.DateTime value);
    partial void Ontime_last_added_to_some_taggableChanged();
    #endregion

		public tag_last_added_to_some_taggable_by_user()
		{
			this._user2 = default(EntityRef<user2>);
			this._tag = default(EntityRef<tag>);
			OnCreated();
		}
		
		/// <summary>
		/// Together with id_user this forms a composite primary key, so there is at most one row
		/// per tag and user pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_tag", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Locked once tag is loaded or assigned; change the tag through the tag
					// property instead.
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_tagChanging(value);
					this.SendPropertyChanging();
					this._id_tag = value;
					this.SendPropertyChanged("id_tag");
					this.Onid_tagChanged();
				}
			}
		}
		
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
					// Locked once user2 is loaded or assigned; assign a different user2 to change
					// it.
					if (this._user2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_userChanging(value);
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
					this.Onid_userChanged();
				}
			}
		}
		
		/// <summary>
		/// Required DateTime. The != test compares values, so assigning the same instant raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_last_added_to_some_taggable", DbType="DateTime NOT NULL")]
		public System.DateTime time_last_added_to_some_taggable
		{
			get
			{
				return this._time_last_added_to_some_taggable;
			}
			set
			{
				if ((this._time_last_added_to_some_taggable != value))
				{
					this.Ontime_last_added_to_some_taggableChanging(value);
					this.SendPropertyChanging();
					this._time_last_added_to_some_taggable = value;
					this.SendPropertyChanged("time_last_added_to_some_taggable");
					this.Ontime_last_added_to_some_taggableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_tag_last_added_to_some_taggable_by_user", Storage="_user2", ThisKey="id_user", OtherKey="id", IsForeignKey=true)]
		public user2 user2
		{
			get
			{
				return this._user2.Entity;
			}
			set
			{
				user2 previousValue = this._user2.Entity;
				// The unloaded test lets a first assignment through even when it matches, so the
				// reference becomes assigned.
				if (((previousValue != value) 
							|| (this._user2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so any call back from the old user's
						// collection finds no previous value to remove.
						this._user2.Entity = null;
						previousValue.tag_last_added_to_some_taggable_by_users.Remove(this);
					}
					this._user2.Entity = value;
					if ((value != null))
					{
						value.tag_last_added_to_some_taggable_by_users.Add(this);
						this._id_user = value.id;
					}
					else
					{
						this._id_user = default(int);
					}
					this.SendPropertyChanged("user2");
				}
			}
		}
		
		/// <summary>
		/// Unlike user2, this reference is DeleteOnNull. Setting tag to null, directly or through
		/// the tag's detach callback, marks the row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tag_last_added_to_some_taggable_by_user", Storage="_tag", ThisKey="id_tag", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tag_last_added_to_some_taggable_by_users.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.tag_last_added_to_some_taggable_by_users.Add(this);
						// Written to the field directly, since the id_tag setter would throw now
						// that the reference is assigned. A tag with id 12 gives id_tag 12, and a
						// tag not yet inserted still gives 0.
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
