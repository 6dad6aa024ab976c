/*
 * Maps one row of the dbo.comment table to an object for System.Data.Linq: the comment text, an
 * author key, created and modified timestamps, and a key into taggable. Each column setter does
 * nothing when the value is unchanged. Otherwise it runs a fixed order: partial Changing hook,
 * PropertyChanging, field write, PropertyChanged, partial Changed hook. This lets a change tracker
 * see the edit before the field moves. The idTaggable key and the taggable reference describe one
 * link and are kept in step. The reference setter rewrites the key, and the key setter refuses
 * once the reference is in use.
 */
namespace Db4;

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.comment")]
public partial class comment : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Shared by every instance. The empty property name tells listeners that the object is about
	/// to change without naming the member, so one allocation serves all setters.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	private int _id;
	
	private string _commentText;
	
	private int _idUserAuthor;
	
	private System.DateTime _dateCreated;
	
	private System.DateTime _dateModified;
	
	private int _idTaggable;
	
	private EntityRef<taggable> _taggable;
	
	public comment()
	{
		// A default EntityRef has neither loaded nor been assigned a value, so idTaggable can
		// still be written directly until the reference is loaded or assigned.
		this._taggable = default(EntityRef<taggable>);
		// The call is dropped by the compiler unless another part of this partial class implements
		// OnCreated.
		OnCreated();
	}
	
	/// <summary>
	/// The database fills this identity on insert and AutoSync reads it back, so a new comment
	/// reports 0 until its insert is submitted.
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
				// The Changing hook sees the incoming value while the field still holds the old
				// one, so it can compare the two.
				this.OnidChanging(value);
				this.SendPropertyChanging();
				this._id = value;
				this.SendPropertyChanged("id");
				this.OnidChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commentText", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
	public string commentText
	{
		get
		{
			return this._commentText;
		}
		set
		{
			if ((this._commentText != value))
			{
				this.OncommentTextChanging(value);
				this.SendPropertyChanging();
				this._commentText = value;
				this.SendPropertyChanged("commentText");
				this.OncommentTextChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserAuthor", DbType="Int NOT NULL")]
	public int idUserAuthor
	{
		get
		{
			return this._idUserAuthor;
		}
		set
		{
			if ((this._idUserAuthor != value))
			{
				this.OnidUserAuthorChanging(value);
				this.SendPropertyChanging();
				this._idUserAuthor = value;
				this.SendPropertyChanged("idUserAuthor");
				this.OnidUserAuthorChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateCreated", DbType="DateTime NOT NULL")]
	public System.DateTime dateCreated
	{
		get
		{
			return this._dateCreated;
		}
		set
		{
			if ((this._dateCreated != value))
			{
				this.OndateCreatedChanging(value);
				this.SendPropertyChanging();
				this._dateCreated = value;
				this.SendPropertyChanged("dateCreated");
				this.OndateCreatedChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateModified", DbType="DateTime NOT NULL")]
	public System.DateTime dateModified
	{
		get
		{
			return this._dateModified;
		}
		set
		{
			if ((this._dateModified != value))
			{
				this.OndateModifiedChanging(value);
				this.SendPropertyChanging();
				this._dateModified = value;
				this.SendPropertyChanged("dateModified");
				this.OndateModifiedChanged();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTaggable", DbType="Int NOT NULL")]
	public int idTaggable
	{
		get
		{
			return this._idTaggable;
		}
		set
		{
			if ((this._idTaggable != value))
			{
				// Once the taggable reference is loaded or assigned, the key may change only
				// through that reference, and a direct write throws. Writing the value already
				// held returns early above and never reaches this check.
				if (this._taggable.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnidTaggableChanging(value);
				this.SendPropertyChanging();
				this._idTaggable = value;
				this.SendPropertyChanged("idTaggable");
				this.OnidTaggableChanged();
			}
		}
	}
	
	/// <summary>
	/// With DeleteOnNull, setting this reference to null marks the comment for deletion when
	/// changes are submitted, rather than leaving it without a parent.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taggable_comment", Storage="_taggable", ThisKey="idTaggable", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
	public taggable taggable
	{
		get
		{
			return this._taggable.Entity;
		}
		set
		{
			taggable previousValue = this._taggable.Entity;
			// Runs when the target differs, and also for any first assignment, null included, to a
			// reference that was never loaded, so that the reference becomes marked as assigned.
			if (((previousValue != value) 
						|| (this._taggable.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Clearing the reference before leaving the old parent's list matters. A
					// callback that sets taggable to null again now finds null equal to null on an
					// assigned reference, and returns instead of recursing.
					this._taggable.Entity = null;
					previousValue.comments.Remove(this);
				}
				this._taggable.Entity = value;
				if ((value != null))
				{
					value.comments.Add(this);
					// Copies the parent's key, e.g. a taggable with id 12 leaves idTaggable at 12.
					// With null the key falls back to 0.
					this._idTaggable = value.id;
				}
				else
				{
					this._idTaggable = default(int);
				}
				this.SendPropertyChanged("taggable");
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Raised before every write so listeners can capture original values first. It does nothing
	/// when no one has subscribed.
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

    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OncommentTextChanging(string value);
    partial void OncommentTextChanged();
    partial void OnidUserAuthorChanging(int value);
    partial void OnidUserAuthorChanged();
    partial void OndateCreatedChanging(System.DateTime value);
    partial void OndateCreatedChanged();
    partial void OndateModifiedChanging(System.DateTime value);
    partial void OndateModifiedChanged();
    partial void OnidTaggableChanging(int value);
    partial void OnidTaggableChanged();
}
