/// <summary>
/// Parent of EmployeeTerritories rows, which match it on EmployeeID.
/// </summary>
[System.Data.DLinq.Table(Name = "Employees")]
public class Employees : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Key column, Int NOT NULL, and the row's identity through Id = true; as an int it reads 0
    /// until set.
    /// </summary>
    private int _EmployeeID;
    /// <summary>
    /// Made once in the constructor and kept; the setter refills it through Assign instead of
    /// replacing it.
    /// </summary>
    private System.Data.DLinq.EntitySet<EmployeeTerritories> _EmployeeTerritories;

    public Employees() {
        // Adding a link row here sets its Employees to this object; removing one sets it to null.
        _EmployeeTerritories = new System.Data.DLinq.EntitySet<EmployeeTerritories>(new System.Data.DLinq.Notification<EmployeeTerritories>(this.attach_EmployeeTerritories), new System.Data.DLinq.Notification<EmployeeTerritories>(this.detach_EmployeeTerritories));
    }

    [System.Data.DLinq.Column(Storage = "_EmployeeID", DBType = "Int NOT NULL", Id = true)]
    public int EmployeeID {
        get {
            return this._EmployeeID;
        }
        set {
            // Integer comparison, so setting the current value again, such as 5 over 5, raises
            // neither event.
            if (this._EmployeeID != value) {
                this.OnPropertyChanging("EmployeeID");
                this._EmployeeID = value;
                this.OnPropertyChanged("EmployeeID");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_EmployeeTerritories_Employees", Storage = "_EmployeeTerritories", OtherKey = "EmployeeID")]
    public System.Data.DLinq.EntitySet<EmployeeTerritories> EmployeeTerritories {
        get {
            return this._EmployeeTerritories;
        }
        set {
            this._EmployeeTerritories.Assign(value);
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanging;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// PropertyChanging uses the same handler and argument types as PropertyChanged; only the event
    /// differs.
    /// </summary>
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
        this.OnPropertyChanging(null);
        // Points the joining row at this employee; the events carry a null name, which means the
        // whole object rather than one property.
        entity.Employees = this;
        this.OnPropertyChanged(null);
    }

    private void detach_EmployeeTerritories(EmployeeTerritories entity) {
        this.OnPropertyChanging(null);
        // Leaving the set clears only the row's Employees reference, and its Territories side is
        // not touched, as the tests check.
        entity.Employees = null;
        this.OnPropertyChanged(null);
    }
}
