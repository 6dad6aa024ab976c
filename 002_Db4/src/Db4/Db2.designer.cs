using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Db4
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrule_deleted_by_owner")]
    public class atrule_deleted_by_owner : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private int _id_atrule;
        
        private System.DateTime _time_deleted;
        
        private EntityRef<atrule> _atrule;

        #region Constructors
        public atrule_deleted_by_owner()
        {
            this._atrule = default(EntityRef<atrule>);
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_atrule", DbType="Int NOT NULL")]
        public int id_atrule
        {
            get
            {
                return this._id_atrule;
            }
            set
            {
                if ((this._id_atrule != value))
                {
                    if (this._atrule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_atrule = value;
                    this.SendPropertyChanged("id_atrule");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_deleted", DbType="DateTime NOT NULL")]
        public System.DateTime time_deleted
        {
            get
            {
                return this._time_deleted;
            }
            set
            {
                if ((this._time_deleted != value))
                {
                    this.SendPropertyChanging();
                    this._time_deleted = value;
                    this.SendPropertyChanged("time_deleted");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_deleted_by_owner", Storage="_atrule", ThisKey="id_atrule", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public atrule atrule
        {
            get
            {
                return this._atrule.Entity;
            }
            set
            {
                atrule previousValue = this._atrule.Entity;
                if (((previousValue != value) 
                            || (this._atrule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._atrule.Entity = null;
                        previousValue.atrule_deleted_by_owners.Remove(this);
                    }
                    this._atrule.Entity = value;
                    if ((value != null))
                    {
                        value.atrule_deleted_by_owners.Add(this);
                        this._id_atrule = value.id;
                    }
                    else
                    {
                        this._id_atrule = default(int);
                    }
                    this.SendPropertyChanged("atrule");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrule_pattern")]
    public class atrule_pattern : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private int _id_atrule;
        
        private bool _neg;
        
        private string _pattern;
        
        private EntityRef<atrule> _atrule;

        #region Constructors
        public atrule_pattern()
        {
            this._atrule = default(EntityRef<atrule>);
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_atrule", DbType="Int NOT NULL")]
        public int id_atrule
        {
            get
            {
                return this._id_atrule;
            }
            set
            {
                if ((this._id_atrule != value))
                {
                    if (this._atrule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_atrule = value;
                    this.SendPropertyChanged("id_atrule");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_neg", DbType="Bit NOT NULL")]
        public bool neg
        {
            get
            {
                return this._neg;
            }
            set
            {
                if ((this._neg != value))
                {
                    this.SendPropertyChanging();
                    this._neg = value;
                    this.SendPropertyChanged("neg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pattern", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string pattern
        {
            get
            {
                return this._pattern;
            }
            set
            {
                if ((this._pattern != value))
                {
                    this.SendPropertyChanging();
                    this._pattern = value;
                    this.SendPropertyChanged("pattern");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_pattern", Storage="_atrule", ThisKey="id_atrule", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public atrule atrule
        {
            get
            {
                return this._atrule.Entity;
            }
            set
            {
                atrule previousValue = this._atrule.Entity;
                if (((previousValue != value) 
                            || (this._atrule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._atrule.Entity = null;
                        previousValue.atrule_patterns.Remove(this);
                    }
                    this._atrule.Entity = value;
                    if ((value != null))
                    {
                        value.atrule_patterns.Add(this);
                        this._id_atrule = value.id;
                    }
                    else
                    {
                        this._id_atrule = default(int);
                    }
                    this.SendPropertyChanged("atrule");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrule_tag")]
    public class atrule_tag : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private int _id_atrule;
        
        private int _id_tag;
        
        private EntityRef<tag> _tag;
        
        private EntityRef<atrule> _atrule;

        #region Constructors
        public atrule_tag()
        {
            this._tag = default(EntityRef<tag>);
            this._atrule = default(EntityRef<atrule>);
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_atrule", DbType="Int NOT NULL")]
        public int id_atrule
        {
            get
            {
                return this._id_atrule;
            }
            set
            {
                if ((this._id_atrule != value))
                {
                    if (this._atrule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._id_atrule = value;
                    this.SendPropertyChanged("id_atrule");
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tag_atrule_tag", Storage="_tag", ThisKey="id_tag", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.atrule_tags.Remove(this);
                    }
                    this._tag.Entity = value;
                    if ((value != null))
                    {
                        value.atrule_tags.Add(this);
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrule_tag", Storage="_atrule", ThisKey="id_atrule", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public atrule atrule
        {
            get
            {
                return this._atrule.Entity;
            }
            set
            {
                atrule previousValue = this._atrule.Entity;
                if (((previousValue != value) 
                            || (this._atrule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._atrule.Entity = null;
                        previousValue.atrule_tags.Remove(this);
                    }
                    this._atrule.Entity = value;
                    if ((value != null))
                    {
                        value.atrule_tags.Add(this);
                        this._id_atrule = value.id;
                    }
                    else
                    {
                        this._id_atrule = default(int);
                    }
                    this.SendPropertyChanged("atrule");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atruleFolderToExcludeOrInclude2")]
    public class atruleFolderToExcludeOrInclude2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _path;
        
        private string _machineName;
        
        private int _idUser;
        
        private bool _exclude;
        
        private EntityRef<user2> _user2;

        #region Constructors
        public atruleFolderToExcludeOrInclude2()
        {
            this._user2 = default(EntityRef<user2>);
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_path", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string path
        {
            get
            {
                return this._path;
            }
            set
            {
                if ((this._path != value))
                {
                    this.SendPropertyChanging();
                    this._path = value;
                    this.SendPropertyChanged("path");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_machineName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string machineName
        {
            get
            {
                return this._machineName;
            }
            set
            {
                if ((this._machineName != value))
                {
                    this.SendPropertyChanging();
                    this._machineName = value;
                    this.SendPropertyChanged("machineName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUser", DbType="Int NOT NULL")]
        public int idUser
        {
            get
            {
                return this._idUser;
            }
            set
            {
                if ((this._idUser != value))
                {
                    if (this._user2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idUser = value;
                    this.SendPropertyChanged("idUser");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exclude", DbType="Bit NOT NULL")]
        public bool exclude
        {
            get
            {
                return this._exclude;
            }
            set
            {
                if ((this._exclude != value))
                {
                    this.SendPropertyChanging();
                    this._exclude = value;
                    this.SendPropertyChanged("exclude");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="user2_atruleFolderToExcludeOrInclude2", Storage="_user2", ThisKey="idUser", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public user2 user2
        {
            get
            {
                return this._user2.Entity;
            }
            set
            {
                user2 previousValue = this._user2.Entity;
                if (((previousValue != value) 
                            || (this._user2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._user2.Entity = null;
                        previousValue.atruleFolderToExcludeOrInclude2s.Remove(this);
                    }
                    this._user2.Entity = value;
                    if ((value != null))
                    {
                        value.atruleFolderToExcludeOrInclude2s.Add(this);
                        this._idUser = value.id;
                    }
                    else
                    {
                        this._idUser = default(int);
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrulePath2")]
    public class atrulePath2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private int _idAtrule;
        
        private string _machineName;
        
        private string _path;
        
        private bool _matchSubfolders;
        
        private EntityRef<atrule> _atrule;

        #region Constructors
        public atrulePath2()
        {
            this._atrule = default(EntityRef<atrule>);
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAtrule", DbType="Int NOT NULL")]
        public int idAtrule
        {
            get
            {
                return this._idAtrule;
            }
            set
            {
                if ((this._idAtrule != value))
                {
                    if (this._atrule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idAtrule = value;
                    this.SendPropertyChanged("idAtrule");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_machineName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string machineName
        {
            get
            {
                return this._machineName;
            }
            set
            {
                if ((this._machineName != value))
                {
                    this.SendPropertyChanging();
                    this._machineName = value;
                    this.SendPropertyChanged("machineName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_path", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string path
        {
            get
            {
                return this._path;
            }
            set
            {
                if ((this._path != value))
                {
                    this.SendPropertyChanging();
                    this._path = value;
                    this.SendPropertyChanged("path");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matchSubfolders", DbType="Bit NOT NULL")]
        public bool matchSubfolders
        {
            get
            {
                return this._matchSubfolders;
            }
            set
            {
                if ((this._matchSubfolders != value))
                {
                    this.SendPropertyChanging();
                    this._matchSubfolders = value;
                    this.SendPropertyChanged("matchSubfolders");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="atrule_atrulePath2", Storage="_atrule", ThisKey="idAtrule", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public atrule atrule
        {
            get
            {
                return this._atrule.Entity;
            }
            set
            {
                atrule previousValue = this._atrule.Entity;
                if (((previousValue != value) 
                            || (this._atrule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._atrule.Entity = null;
                        previousValue.atrulePath2s.Remove(this);
                    }
                    this._atrule.Entity = value;
                    if ((value != null))
                    {
                        value.atrulePath2s.Add(this);
                        this._idAtrule = value.id;
                    }
                    else
                    {
                        this._idAtrule = default(int);
                    }
                    this.SendPropertyChanged("atrule");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aux_allSytador")]
    public class aux_allTabble : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _id;
        
        private string _extExt;
        
        private System.Nullable<int> _extIdOwner;
        
        private string _fshMachineName;
        
        private System.Nullable<int> _fshIdOwner;
        
        private string _fshName;
        
        private string _fshPath;
        
        private System.Nullable<int> _idExt;
        
        private System.Nullable<int> _idFsh;
        
        private System.Nullable<int> _idOwner;
        
        private System.Nullable<int> _idTabble;
        
        private System.Nullable<int> _idTag;
        
        private System.Nullable<int> _isAFolderIdOwner;
        
        private System.Nullable<int> _isTaggedIdOwner;
        
        private System.Nullable<int> _isUrlIdOwner;
        
        private System.Nullable<int> _tagIdOwner;
        
        private string _tagName;

        #region Constructors
        public aux_allTabble()
        {
        }
        #endregion
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extExt", DbType="NVarChar(50)")]
        public string extExt
        {
            get
            {
                return this._extExt;
            }
            set
            {
                if ((this._extExt != value))
                {
                    this.SendPropertyChanging();
                    this._extExt = value;
                    this.SendPropertyChanged("extExt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extIdOwner", DbType="Int")]
        public System.Nullable<int> extIdOwner
        {
            get
            {
                return this._extIdOwner;
            }
            set
            {
                if ((this._extIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._extIdOwner = value;
                    this.SendPropertyChanged("extIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshMachineName", DbType="NVarChar(250)")]
        public string fshMachineName
        {
            get
            {
                return this._fshMachineName;
            }
            set
            {
                if ((this._fshMachineName != value))
                {
                    this.SendPropertyChanging();
                    this._fshMachineName = value;
                    this.SendPropertyChanged("fshMachineName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshIdOwner", DbType="Int")]
        public System.Nullable<int> fshIdOwner
        {
            get
            {
                return this._fshIdOwner;
            }
            set
            {
                if ((this._fshIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._fshIdOwner = value;
                    this.SendPropertyChanged("fshIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshName", DbType="NVarChar(200)")]
        public string fshName
        {
            get
            {
                return this._fshName;
            }
            set
            {
                if ((this._fshName != value))
                {
                    this.SendPropertyChanging();
                    this._fshName = value;
                    this.SendPropertyChanged("fshName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fshPath", DbType="NVarChar(255)")]
        public string fshPath
        {
            get
            {
                return this._fshPath;
            }
            set
            {
                if ((this._fshPath != value))
                {
                    this.SendPropertyChanging();
                    this._fshPath = value;
                    this.SendPropertyChanged("fshPath");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idExt", DbType="Int")]
        public System.Nullable<int> idExt
        {
            get
            {
                return this._idExt;
            }
            set
            {
                if ((this._idExt != value))
                {
                    this.SendPropertyChanging();
                    this._idExt = value;
                    this.SendPropertyChanged("idExt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFsh", DbType="Int")]
        public System.Nullable<int> idFsh
        {
            get
            {
                return this._idFsh;
            }
            set
            {
                if ((this._idFsh != value))
                {
                    this.SendPropertyChanging();
                    this._idFsh = value;
                    this.SendPropertyChanged("idFsh");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idOwner", DbType="Int")]
        public System.Nullable<int> idOwner
        {
            get
            {
                return this._idOwner;
            }
            set
            {
                if ((this._idOwner != value))
                {
                    this.SendPropertyChanging();
                    this._idOwner = value;
                    this.SendPropertyChanged("idOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTabble", DbType="Int")]
        public System.Nullable<int> idTabble
        {
            get
            {
                return this._idTabble;
            }
            set
            {
                if ((this._idTabble != value))
                {
                    this.SendPropertyChanging();
                    this._idTabble = value;
                    this.SendPropertyChanged("idTabble");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTag", DbType="Int")]
        public System.Nullable<int> idTag
        {
            get
            {
                return this._idTag;
            }
            set
            {
                if ((this._idTag != value))
                {
                    this.SendPropertyChanging();
                    this._idTag = value;
                    this.SendPropertyChanged("idTag");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isAFolderIdOwner", DbType="Int")]
        public System.Nullable<int> isAFolderIdOwner
        {
            get
            {
                return this._isAFolderIdOwner;
            }
            set
            {
                if ((this._isAFolderIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._isAFolderIdOwner = value;
                    this.SendPropertyChanged("isAFolderIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isTaggedIdOwner", DbType="Int")]
        public System.Nullable<int> isTaggedIdOwner
        {
            get
            {
                return this._isTaggedIdOwner;
            }
            set
            {
                if ((this._isTaggedIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._isTaggedIdOwner = value;
                    this.SendPropertyChanged("isTaggedIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isUrlIdOwner", DbType="Int")]
        public System.Nullable<int> isUrlIdOwner
        {
            get
            {
                return this._isUrlIdOwner;
            }
            set
            {
                if ((this._isUrlIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._isUrlIdOwner = value;
                    this.SendPropertyChanged("isUrlIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagIdOwner", DbType="Int")]
        public System.Nullable<int> tagIdOwner
        {
            get
            {
                return this._tagIdOwner;
            }
            set
            {
                if ((this._tagIdOwner != value))
                {
                    this.SendPropertyChanging();
                    this._tagIdOwner = value;
                    this.SendPropertyChanged("tagIdOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tagName", DbType="NVarChar(150)")]
        public string tagName
        {
            get
            {
                return this._tagName;
            }
            set
            {
                if ((this._tagName != value))
                {
                    this.SendPropertyChanging();
                    this._tagName = value;
                    this.SendPropertyChanged("tagName");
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
