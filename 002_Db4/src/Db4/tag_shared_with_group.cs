/*
 * Maps one row of dbo.tag_shared_with_group for LINQ to SQL, linking a tag to a ugroup under a
 * one-character permission. The key is all three columns together, so the same tag and group may
 * appear once per permission value. The two id setters refuse changes once their parent reference
 * is loaded or assigned. The tag and ugroup setters move the row between the parents'
 * tag_shared_with_groups collections and copy the parent's id into the key.
 */
namespace Db4
{
	using System.Data.Linq;
	using Mapping = System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tag_shared_with_group")]
	public partial class tag_shared_with_group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, reused by every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_group;
		
		private int _id_tag;
		
		private string _permission;
		
		private EntityRef<tag> _tag;
		
		private EntityRef<ugroup> _ugroup;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Onid_groupChanging(int value);
    partial void Onid_groupChanged();
    partial void Onid_tagChanging(int value);
    partial void Onid_tagChanged();
    partial void OnpermissionChanging(string value);
    partial void OnpermissionChanged();
    #endregion
		
		public tag_shared_with_group()
		{
			this._tag = default(EntityRef<tag>);
			this._ugroup = default(EntityRef<ugroup>);
			OnCreated();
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
					// Locked once ugroup is loaded or assigned; assign a different ugroup to
					// change the group.
					if (this._ugroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_groupChanging(value);
					this.SendPropertyChanging();
					this._id_group = value;
					this.SendPropertyChanged("id_group");
					this.Onid_groupChanged();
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
					// Locked once tag is loaded or assigned; assign a different tag to change it.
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
		
		/// <summary>
		/// Part of the key but not a foreign key, so it has no lock. The column holds exactly one
		/// character and does not allow null.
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
					this.OnpermissionChanging(value);
					this.SendPropertyChanging();
					this._permission = value;
					this.SendPropertyChanged("permission");
					this.OnpermissionChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the same link from tag_last_added_to_some_taggable_by_user, this one is not
		/// DeleteOnNull, so nulling it only resets id_tag to 0.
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
						// Cleared first so a call back from the old tag's collection finds nothing
						// left to remove.
						this._tag.Entity = null;
						previousValue.tag_shared_with_groups.Remove(this);
					}
					this._tag.Entity = value;
					if ((value != null))
					{
						value.tag_shared_with_groups.Add(this);
						// Copied directly to avoid the id_tag lock. A tag with id 12 gives id_tag
						// 12, and a tag not yet inserted still gives 0.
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
						// Same direct copy for the group key; with no group it falls to 0 below.
						this._id_group = value.id;
					}
					else
					{
						this._id_group = default(int);
					}
					this.SendPropertyChanged("ugroup");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every write with the shared empty-named args, so listeners see the old
		/// values still in place.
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
