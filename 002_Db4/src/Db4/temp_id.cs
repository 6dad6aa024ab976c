/*
 * LINQ to SQL entity mapping rows of dbo.temp_id to three columns. Each setter raises
 * PropertyChanging and PropertyChanged only when the value actually differs, so a DataContext can
 * track edits and assigning the same value stays silent.
 */
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Db4 {

  [Table(Name="dbo.temp_id")]
  public class temp_id :
    INotifyPropertyChanging,
    INotifyPropertyChanged {
    /// <summary>
    /// One shared args object with an empty property name serves every changing event, so listeners
    /// are not told which property is about to change.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs =
      new PropertyChangingEventArgs(string.Empty);

    private int _primaryKey;

    private int _myId;

    private string _context;

    /// <summary>
    /// The database generates this identity value, and AutoSync.OnInsert copies it back into the
    /// field after an insert.
    /// </summary>
    [Column(Storage = "_primaryKey", AutoSync = AutoSync.OnInsert,
        DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true,
        IsDbGenerated = true)]
    public int primaryKey {
      get { return _primaryKey; }
      set {
        if ((_primaryKey != value)) {
          // Changing is raised before the field is written, so a listener still sees the old
          // value.
          this.SendPropertyChanging();
          this._primaryKey = value;
          this.SendPropertyChanged("primaryKey");
        }
      }
    }

    [Column(Storage = "_myId", DbType = "Int NOT NULL")]
    public int myId {
      get { return _myId; }
      set {
        if ((_myId != value)) {
          this.SendPropertyChanging();
          this._myId = value;
          this.SendPropertyChanged("myId");
        }
      }
    }

    [Column(Storage = "_context", DbType = "NVarChar(50) NOT NULL",
        CanBeNull = false)]
    public string context {
      get { return _context; }
      set {
        // String != compares contents, so an equal but distinct string raises no events.
        if (_context != value) {
          this.SendPropertyChanging();
          this._context = value;
          this.SendPropertyChanged("context");
        }
      }
    }

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging() {
      // With no subscribers the event field is null, and nothing is raised.
      if ((this.PropertyChanging != null)) {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    protected virtual void SendPropertyChanged(string propertyName) {
      if ((this.PropertyChanged != null)) {
        this.PropertyChanged(this,
          new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
