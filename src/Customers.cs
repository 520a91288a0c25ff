/// <summary>
/// Parent of CustomerCustomerDemo rows, which match it on CustomerID.
/// </summary>
[System.Data.DLinq.Table(Name = "Customers")]
public class Customers : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    /// <summary>
    /// Backing field for the key column, since Id = true marks CustomerID as the row's identity; it
    /// stays null until set.
    /// </summary>
    private string _CustomerID;
    /// <summary>
    /// Created once in the constructor and never reassigned; the property setter fills this same
    /// set, so the attach and detach notifications stay in use.
    /// </summary>
    private System.Data.DLinq.EntitySet<CustomerCustomerDemo> _CustomerCustomerDemo;

    public Customers() {
        // Adding a link row here sets its Customers to this object; removing one sets it to null.
        _CustomerCustomerDemo = new System.Data.DLinq.EntitySet<CustomerCustomerDemo>(new System.Data.DLinq.Notification<CustomerCustomerDemo>(this.attach_CustomerCustomerDemo), new System.Data.DLinq.Notification<CustomerCustomerDemo>(this.detach_CustomerCustomerDemo));
    }

    [System.Data.DLinq.Column(Storage = "_CustomerID", DBType = "NChar(5) NOT NULL", Id = true)]
    public string CustomerID {
        get {
            return this._CustomerID;
        }
        set {
            // Strings are compared by value, so setting an equal string, or null over null, raises
            // no events and leaves the field as it was.
            if (this._CustomerID != value) {
                this.OnPropertyChanging("CustomerID");
                this._CustomerID = value;
                this.OnPropertyChanged("CustomerID");
            }
        }
    }

    [System.Data.DLinq.Association(Name = "FK_CustomerCustomerDemo_Customers", Storage = "_CustomerCustomerDemo", OtherKey = "CustomerID")]
    public System.Data.DLinq.EntitySet<CustomerCustomerDemo> CustomerCustomerDemo {
        get {
            return this._CustomerCustomerDemo;
        }
        set {
            // Assign changes the contents of the existing set rather than replacing the field, so
            // the notifications wired in the constructor still belong to it.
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
        // A null property name tells listeners that the object as a whole changed, not one column;
        // the pair brackets the change to the row's back-reference.
        this.OnPropertyChanging(null);
        entity.Customers = this;
        this.OnPropertyChanged(null);
    }

    private void detach_CustomerCustomerDemo(CustomerCustomerDemo entity) {
        // Clears the row's back-reference when it leaves this set, with the same pair of
        // whole-object events around it.
        this.OnPropertyChanging(null);
        entity.Customers = null;
        this.OnPropertyChanged(null);
    }
}
