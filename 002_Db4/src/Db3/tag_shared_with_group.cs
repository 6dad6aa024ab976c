/*
 * Maps dbo.tag_shared_with_group, which links a tag to a ugroup with a one-character permission;
 * all three columns together form the primary key. The tag and ugroup reference setters each keep
 * their key field and the parent's tag_shared_with_groups collection in step. Each key setter is
 * locked once its reference is loaded or assigned, and change events follow the same
 * before-and-after pattern as the other entities.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag_shared_with_group")]
	public class tag_shared_with_group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_group;
		
		private int _id_tag;
		
		private string _permission;
		
		private EntityRef<tag> _tag;

		private EntityRef<ugroup> _ugroup;

		public tag_shared_with_group()
		{
			this._tag = default(EntityRef<tag>);
			this._ugroup = default(EntityRef<ugroup>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_group", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_group
		{
			get
			{
				return this._id_group;
			}
			set
			{
				if ((this._id_group != value))
				{
					// Once ugroup is loaded or assigned, a direct change of id_group throws.
					// Change the group through the ugroup property instead.
					if (this._ugroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._id_group = value;
					this.SendPropertyChanged("id_group");
				}
			}
		}
		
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
		
		/// <summary>
		/// Because permission is part of the key, the same tag and group can appear once per
		/// permission value. NVarChar(1) allows a single character, which this setter does not
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_permission", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string permission
		{
			get
			{
				return this._permission;
			}
			set
			{
				if ((this._permission != value))
				{
					this.SendPropertyChanging();
					this._permission = value;
					this.SendPropertyChanged("permission");
				}
			}
		}
		
		/// <summary>
		/// There is no DeleteOnNull here. Clearing tag keeps the row and writes 0 into id_tag, so
		/// removing the row from a tag's collection does not delete it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_tag_shared_with_group", Storage="_tag", ThisKey="id_tag", OtherKey="id", IsForeignKey=true)]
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
						// Cleared first so the tag's detach callback, which sets this property to
						// null, finds nothing left to change.
						this._tag.Entity = null;
						previousValue.tag_shared_with_groups.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.tag_shared_with_groups.Add(this);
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
		
		/// <summary>
		/// ugroup has its own tag_shared_with_groups collection, which this setter updates on both
		/// the old group and the new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ugroup_tag_shared_with_group", Storage="_ugroup", ThisKey="id_group", OtherKey="id", IsForeignKey=true)]
		public ugroup ugroup
		{
			get
			{
				return this._ugroup.Entity;
			}
			set
			{
				ugroup previousValue = this._ugroup.Entity;
				if (((previousValue != value) 
							|| (this._ugroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ugroup.Entity = null;
						previousValue.tag_shared_with_groups.Remove(this);
					}
					this._ugroup.Entity = value;
					if ((value != null))
					{
						value.tag_shared_with_groups.Add(this);
						// For example, assigning a group with id 12 writes 12 into _id_group
						// directly, without raising the id_group events.
						this._id_group = value.id;
					}
					else
					{
						// Clearing the group writes 0, since the column is a non-null int.
						this._id_group = default(int);
					}
					this.SendPropertyChanged("ugroup");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The raise is skipped when nothing is subscribed; otherwise the shared empty args are
		/// passed, carrying no property name.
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
