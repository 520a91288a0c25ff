/// <summary>
/// Maps a Territories row, which sits between a Region parent and the EmployeeTerritories rows that
/// refer to it. It holds both kinds of link: an EntitySet of child rows whose attach and detach
/// callbacks point each child's Territories property at this object, and an EntityRef to the parent
/// Region whose setter updates that region's Territories set. Each side stores or clears its own
/// reference before calling the other, so the call coming back finds the value already in place and
/// stops.
/// </summary>
[System.Data.DLinq.Table(Name = "Territories")]
public class Territories : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private string _TerritoryID;
    private string _TerritoryDescription;
    /// <summary>
    /// Key value that the Region association joins on through ThisKey; held apart from the _Region
    /// object reference.
    /// </summary>
    private int _RegionID;
    private System.Data.DLinq.EntitySet<EmployeeTerritories> _EmployeeTerritories;
    private System.Data.DLinq.EntityRef<Region> _Region;

    public Territories() {
        // The set gets its callbacks here; _Region starts empty, so Region reads null until
        // assigned.
        _EmployeeTerritories = new System.Data.DLinq.EntitySet<EmployeeTerritories>(new System.Data.DLinq.Notification<EmployeeTerritories>(this.attach_EmployeeTerritories), new System.Data.DLinq.Notification<EmployeeTerritories>(this.detach_EmployeeTerritories));
        _Region = default(System.Data.DLinq.EntityRef<Region>);
    }

    [System.Data.DLinq.Column(Storage = "_TerritoryID", DBType = "NVarChar(20) NOT NULL", Id = true)]
    public string TerritoryID {
        get {
            return this._TerritoryID;
        }
        set {
            if (this._TerritoryID != value) {
                this.OnPropertyChanging("TerritoryID");
                this._TerritoryID = value;
                this.OnPropertyChanged("TerritoryID");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_TerritoryDescription", DBType = "NChar(50) NOT NULL")]
    public string TerritoryDescription {
        get {
            return this._TerritoryDescription;
        }
        set {
            if (this._TerritoryDescription != value) {
                this.OnPropertyChanging("TerritoryDescription");
                this._TerritoryDescription = value;
                this.OnPropertyChanged("TerritoryDescription");
            }
        }
    }

    /// <summary>
    /// Not marked Id: an ordinary NOT NULL column that reads 0 on a new object until set.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_RegionID", DBType = "Int NOT NULL")]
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

    [System.Data.DLinq.Association(Name = "FK_EmployeeTerritories_Territories", Storage = "_EmployeeTerritories", OtherKey = "TerritoryID")]
    public System.Data.DLinq.EntitySet<EmployeeTerritories> EmployeeTerritories {
        get {
            return this._EmployeeTerritories;
        }
        set {
            // Assign keeps this EntitySet instance, so the callbacks from the constructor stay in
            // place.
            this._EmployeeTerritories.Assign(value);
        }
    }

    [System.Data.DLinq.Association(Name = "FK_Territories_Region", Storage = "_Region", ThisKey = "RegionID", IsParent = true)]
    public Region Region {
        get {
            return this._Region.Entity;
        }
        set {
            Region previous = this._Region.Entity;
            if (previous != value) {
                this.OnPropertyChanging("Region");
                if (previous != null) {
                    // Moving t from region A to B: clear t's reference, then
                    // A.Territories.Remove(t) runs A's detach callback, which sets t.Region to
                    // null and finds no change; store B, then B.Territories.Add(t) runs attach,
                    // which sets t.Region to B and again finds no change.
                    this._Region.Entity = null;
                    previous.Territories.Remove(this);
                }
                this._Region.Entity = value;
                if (value != null) {
                    value.Territories.Add(this);
                }
                this.OnPropertyChanged("Region");
            }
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

    private void attach_EmployeeTerritories(EmployeeTerritories entity) {
        // Events carry a null name because the set changed rather than a single property of this
        // object.
        this.OnPropertyChanging(null);
        entity.Territories = this;
        this.OnPropertyChanged(null);
    }

    private void detach_EmployeeTerritories(EmployeeTerritories entity) {
        this.OnPropertyChanging(null);
        entity.Territories = null;
        this.OnPropertyChanged(null);
    }
}
