/// <summary>
/// Maps a CustomerDemographics row and owns the set of CustomerCustomerDemo rows that refer to it
/// by CustomerTypeID. The set is created once in the constructor with attach and detach callbacks,
/// so adding a row sets that row's CustomerDemographics to this object and removing one sets it to
/// null, keeping both ends of the link in agreement.
/// </summary>
[System.Data.DLinq.Table(Name = "CustomerDemographics")]
public class CustomerDemographics : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private string _CustomerTypeID;
    private string _CustomerDesc;
    private System.Data.DLinq.EntitySet<CustomerCustomerDemo> _CustomerCustomerDemo;

    public CustomerDemographics() {
        // Built here so the callbacks are in place before any Add or Remove; the property setter
        // never replaces this instance.
        _CustomerCustomerDemo = new System.Data.DLinq.EntitySet<CustomerCustomerDemo>(new System.Data.DLinq.Notification<CustomerCustomerDemo>(this.attach_CustomerCustomerDemo), new System.Data.DLinq.Notification<CustomerCustomerDemo>(this.detach_CustomerCustomerDemo));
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

    [System.Data.DLinq.Column(Storage = "_CustomerDesc", DBType = "NText", UpdateCheck = System.Data.DLinq.UpdateCheck.Never)]
    public string CustomerDesc {
        get {
            return this._CustomerDesc;
        }
        set {
            if (this._CustomerDesc != value) {
                this.OnPropertyChanging("CustomerDesc");
                this._CustomerDesc = value;
                this.OnPropertyChanged("CustomerDesc");
            }
        }
    }

    /// <summary>
    /// OtherKey: a row belongs to this set when its CustomerTypeID matches this object's key.
    /// </summary>
    [System.Data.DLinq.Association(Name = "FK_CustomerCustomerDemo", Storage = "_CustomerCustomerDemo", OtherKey = "CustomerTypeID")]
    public System.Data.DLinq.EntitySet<CustomerCustomerDemo> CustomerCustomerDemo {
        get {
            return this._CustomerCustomerDemo;
        }
        set {
            // Assign works on the existing set, so the callbacks wired in the constructor stay
            // attached.
            this._CustomerCustomerDemo.Assign(value);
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

    private void attach_CustomerCustomerDemo(CustomerCustomerDemo entity) {
        // A null name marks the whole object as changed, since the set's contents change rather
        // than one named property. When this runs from CustomerCustomerDemo's own setter, the row
        // already holds this object, so the nested assignment returns at once.
        this.OnPropertyChanging(null);
        entity.CustomerDemographics = this;
        this.OnPropertyChanged(null);
    }

    private void detach_CustomerCustomerDemo(CustomerCustomerDemo entity) {
        this.OnPropertyChanging(null);
        entity.CustomerDemographics = null;
        this.OnPropertyChanged(null);
    }
}
