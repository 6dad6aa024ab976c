/*
 * Maps dbo.tag_last_added_to_some_taggable_by_user, which holds one timestamp per tag and user
 * pair keyed on both ids. The tag setter keeps the tag reference, id_tag and the tag's matching
 * collection in step. id_user is a plain column with no reference. Setters raise PropertyChanging
 * before and PropertyChanged after a real change.
 */
namespace Db3
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag_last_added_to_some_taggable_by_user")]
	public class tag_last_added_to_some_taggable_by_user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_tag;
		
		private int _id_user;
		
		private System.DateTime _time_last_added_to_some_taggable;
		
		private EntityRef<tag> _tag;

		public tag_last_added_to_some_taggable_by_user()
		{
			this._tag = default(EntityRef<tag>);
		}
		
		/// <summary>
		/// This is one half of a two-column primary key with id_user. It is locked once the tag
		/// reference is loaded or assigned.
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
					if (this._tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_tag = value;
					this.SendPropertyChanged("id_tag");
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
				// There is no EntityRef for the user here, so this key has no loaded-reference
				// guard.
				if ((this._id_user != value))
				{
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_last_added_to_some_taggable", DbType="DateTime NOT NULL")]
		public System.DateTime time_last_added_to_some_taggable
		{
			get
			{
				return this._time_last_added_to_some_taggable;
			}
			set
			{
				// DateTime != compares ticks only, so a value that differs only in Kind counts as
				// unchanged and raises no events.
				if ((this._time_last_added_to_some_taggable != value))
				{
					this.SendPropertyChanging();
					this._time_last_added_to_some_taggable = value;
					this.SendPropertyChanged("time_last_added_to_some_taggable");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull with CASCADE means that setting tag to null, including through the tag's
		/// detach callback, marks this row for deletion.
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
						// Cleared before the removal, so the tag's detach callback that sets this
						// property to null finds it already null and returns.
						this._tag.Entity = null;
						previousValue.tag_last_added_to_some_taggable_by_users.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						// Added after the reference is stored, so the tag's attach callback
						// assigning this same tag sees no change and stops.
						value.tag_last_added_to_some_taggable_by_users.Add(this);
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
