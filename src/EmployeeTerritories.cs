/// <summary>
/// Maps an EmployeeTerritories row, linking one employee to one territory through the composite key
/// EmployeeID and TerritoryID, and holds references to the Employees and Territories parents. Key
/// setters use compare-then-notify. The two association setters move this row between the parents'
/// EmployeeTerritories collections: detach from the old parent, store the new one, attach to it,
/// with PropertyChanging and PropertyChanged around the whole step.
/// </summary>
[System.Data.DLinq.Table(Name = "EmployeeTerritories")]
public class EmployeeTerritories : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private int _EmployeeID;
    private string _TerritoryID;
    private System.Data.DLinq.EntityRef<Employees> _Employees;
    private System.Data.DLinq.EntityRef<Territories> _Territories;

    /// <summary>
    /// Both references start empty, so Employees and Territories read null until assigned.
    /// </summary>
    public EmployeeTerritories() {
        _Employees = default(System.Data.DLinq.EntityRef<Employees>);
        _Territories = default(System.Data.DLinq.EntityRef<Territories>);
    }

    /// <summary>
    /// Id on both EmployeeID and TerritoryID makes the pair the key, so one employee may appear in
    /// many rows with different territories.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_EmployeeID", DBType = "Int NOT NULL", Id = true)]
    public int EmployeeID {
        get {
            return this._EmployeeID;
        }
        set {
            if (this._EmployeeID != value) {
                this.OnPropertyChanging("EmployeeID");
                this._EmployeeID = value;
                this.OnPropertyChanged("EmployeeID");
            }
        }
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

    [System.Data.DLinq.Association(Name = "FK_EmployeeTerritories_Employees", Storage = "_Employees", ThisKey = "EmployeeID", IsParent = true)]
    public Employees Employees {
        get {
            return this._Employees.Entity;
        }
        set {
            Employees previous = this._Employees.Entity;
            if (previous != value) {
                this.OnPropertyChanging("Employees");
                if (previous != null) {
                    // Cleared before Remove so that if the parent's collection calls back and sets
                    // Employees to null, previous already equals value and the setter stops there.
                    this._Employees.Entity = null;
                    previous.EmployeeTerritories.Remove(this);
                }
                // Stored before Add for the matching reason when the collection calls back on
                // attach.
                this._Employees.Entity = value;
                if (value != null) {
                    value.EmployeeTerritories.Add(this);
                }
                this.OnPropertyChanged("Employees");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_EmployeeTerritories_Territories", Storage = "_Territories", ThisKey = "TerritoryID", IsParent = true)]
    public Territories Territories {
        get {
            return this._Territories.Entity;
        }
        set {
            Territories previous = this._Territories.Entity;
            if (previous != value) {
                this.OnPropertyChanging("Territories");
                if (previous != null) {
                    // Territories' detach callback sets this property to null; because Entity was
                    // cleared first, that nested call sees no change. Passing null to the setter
                    // only runs this removal and leaves the row with no territory.
                    this._Territories.Entity = null;
                    previous.EmployeeTerritories.Remove(this);
                }
                this._Territories.Entity = value;
                if (value != null) {
                    value.EmployeeTerritories.Add(this);
                }
                this.OnPropertyChanged("Territories");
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
}
