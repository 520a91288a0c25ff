/// <summary>
/// Maps a CustomerCustomerDemo row, which pairs a customer with a demographic type through two key
/// columns, and holds references to the Customers and CustomerDemographics objects. Column setters
/// use compare-then-notify. The two association setters also keep the other side in step by
/// removing this row from the old parent's CustomerCustomerDemo collection and adding it to the new
/// one's. Each reference is cleared or set before that collection call, so a callback that assigns
/// the same property back finds nothing to change and does not recurse.
/// </summary>
[System.Data.DLinq.Table(Name = "CustomerCustomerDemo")]
public class CustomerCustomerDemo : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private string _CustomerID;
    private string _CustomerTypeID;
    private System.Data.DLinq.EntityRef<CustomerDemographics> _CustomerDemographics;
    private System.Data.DLinq.EntityRef<Customers> _Customers;

    /// <summary>
    /// Starts both references empty, so the association getters return null until a parent is
    /// assigned.
    /// </summary>
    public CustomerCustomerDemo() {
        _CustomerDemographics = default(System.Data.DLinq.EntityRef<CustomerDemographics>);
        _Customers = default(System.Data.DLinq.EntityRef<Customers>);
    }

    /// <summary>
    /// CustomerID and CustomerTypeID are both marked Id, so together they form the key; neither
    /// alone identifies a row.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_CustomerID", DBType = "NChar(5) NOT NULL", Id = true)]
    public string CustomerID {
        get {
            return this._CustomerID;
        }
        set {
            if (this._CustomerID != value) {
                this.OnPropertyChanging("CustomerID");
                this._CustomerID = value;
                this.OnPropertyChanged("CustomerID");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_CustomerTypeID", DBType = "NChar(10) NOT NULL", Id = true)]
    public string CustomerTypeID {
        get {
            return this._CustomerTypeID;
        }
        set {
            if (this._CustomerTypeID != value) {
                this.OnPropertyChanging("CustomerTypeID");
                this._CustomerTypeID = value;
                this.OnPropertyChanged("CustomerTypeID");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_CustomerCustomerDemo", Storage = "_CustomerDemographics", ThisKey = "CustomerTypeID", IsParent = true)]
    public CustomerDemographics CustomerDemographics {
        get {
            return this._CustomerDemographics.Entity;
        }
        set {
            CustomerDemographics previous = this._CustomerDemographics.Entity;
            if (previous != value) {
                this.OnPropertyChanging("CustomerDemographics");
                if (previous != null) {
                    // Clear before Remove: Remove runs the demographics set's detach callback,
                    // which assigns null to this property; Entity is already null, so previous
                    // equals value and that nested call returns at once.
                    this._CustomerDemographics.Entity = null;
                    previous.CustomerCustomerDemo.Remove(this);
                }
                // Set before Add for the same reason: the attach callback assigns this parent back
                // and finds it already stored. Moving from type A to B removes the row from A's
                // set, stores B, then adds it to B's set.
                this._CustomerDemographics.Entity = value;
                if (value != null) {
                    value.CustomerCustomerDemo.Add(this);
                }
                this.OnPropertyChanged("CustomerDemographics");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_CustomerCustomerDemo_Customers", Storage = "_Customers", ThisKey = "CustomerID", IsParent = true)]
    public Customers Customers {
        get {
            return this._Customers.Entity;
        }
        set {
            Customers previous = this._Customers.Entity;
            if (previous != value) {
                this.OnPropertyChanging("Customers");
                if (previous != null) {
                    this._Customers.Entity = null;
                    // Same order for the customer side; clearing first means a callback that sets
                    // Customers to null meets no change.
                    previous.CustomerCustomerDemo.Remove(this);
                }
                this._Customers.Entity = value;
                if (value != null) {
                    value.CustomerCustomerDemo.Add(this);
                }
                this.OnPropertyChanged("Customers");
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
