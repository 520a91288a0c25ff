/// <summary>
/// Maps a Region row and owns the set of Territories whose RegionID matches it. The set's attach
/// and detach callbacks set or clear each territory's Region reference, so adding to
/// Region.Territories and assigning a territory's Region reach the same state from either end.
/// </summary>
[System.Data.DLinq.Table(Name = "Region")]
public class Region : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private int _RegionID;
    private string _RegionDescription;
    private System.Data.DLinq.EntitySet<Territories> _Territories;

    public Region() {
        // Created here so the callbacks exist before any territory is added; the Territories
        // setter keeps this instance and fills it through Assign.
        _Territories = new System.Data.DLinq.EntitySet<Territories>(new System.Data.DLinq.Notification<Territories>(this.attach_Territories), new System.Data.DLinq.Notification<Territories>(this.detach_Territories));
    }

    [System.Data.DLinq.Column(Storage = "_RegionID", DBType = "Int NOT NULL", Id = true)]
    public int RegionID {
        get {
            return this._RegionID;
        }
        set {
            if (this._RegionID != value) {
                this.OnPropertyChanging("RegionID");
                this._RegionID = value;
                this.OnPropertyChanged("RegionID");
            }
        }
    }

    /// <summary>
    /// NChar(50) is fixed width, so text read back from the database may carry trailing spaces up
    /// to 50 characters.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_RegionDescription", DBType = "NChar(50) NOT NULL")]
    public string RegionDescription {
        get {
            return this._RegionDescription;
        }
        set {
            if (this._RegionDescription != value) {
                this.OnPropertyChanging("RegionDescription");
                this._RegionDescription = value;
                this.OnPropertyChanged("RegionDescription");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_Territories_Region", Storage = "_Territories", OtherKey = "RegionID")]
    public System.Data.DLinq.EntitySet<Territories> Territories {
        get {
            return this._Territories;
        }
        set {
            this._Territories.Assign(value);
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanging;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanging(string PropertyName) {
        if (this.PropertyChanging != null) {
            this.PropertyChanging(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
    }

    protected virtual void OnPropertyChanged(string PropertyName) {
        if (this.PropertyChanged != null) {
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
    }

    private void attach_Territories(Territories entity) {
        // Events with a null name mean any property may have changed. When Add was called from
        // Territories.Region's setter, this assignment finds the region already stored and does
        // nothing more.
        this.OnPropertyChanging(null);
        entity.Region = this;
        this.OnPropertyChanged(null);
    }

    private void detach_Territories(Territories entity) {
        this.OnPropertyChanging(null);
        // When removal began in Territories.Region's setter, the reference is already null and
        // this returns at once; when Remove was called directly, this clears the territory's
        // Region.
        entity.Region = null;
        this.OnPropertyChanged(null);
    }
}
