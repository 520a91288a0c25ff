/// <summary>
/// Maps one row of the Contacts table to an object whose properties read and write the private
/// fields named in each Column attribute's Storage. Every setter compares the new value with the
/// stored one and, only when they differ, raises PropertyChanging, stores the value, then raises
/// PropertyChanged, so a listener can read the old value in the first event and the new one in the
/// second. Setting an equal value raises neither event. The class has no associations, so no setter
/// here touches another entity.
/// </summary>
[System.Data.DLinq.Table(Name = "Contacts")]
public class Contacts : System.Data.DLinq.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
    private int _ContactID;
    private string _ContactType;
    private string _CompanyName;
    private string _ContactName;
    private string _ContactTitle;
    private string _Address;
    private string _City;
    private string _Region;
    private string _PostalCode;
    private string _Country;
    private string _Phone;
    private string _Extension;
    private string _Fax;
    private string _HomePage;
    private string _PhotoPath;
    /// <summary>
    /// Holds the array reference the caller passed in; the setter makes no copy, so later edits to
    /// that array show up here without any event.
    /// </summary>
    private byte[] _Photo;

    /// <summary>
    /// Leaves every field at its default: 0 for ContactID and null for each string and the photo.
    /// </summary>
    public Contacts() {
    }

    /// <summary>
    /// Id marks the primary key, and AutoGen with IDENTITY means the database supplies the number,
    /// so a new unsaved Contacts reads 0 here.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_ContactID", DBType = "Int NOT NULL IDENTITY", Id = true, AutoGen = true)]
    public int ContactID {
        get {
            return this._ContactID;
        }
        set {
            // Compare before notifying: assigning the current value, for example 5 when ContactID
            // is already 5, raises no events.
            if (this._ContactID != value) {
                // PropertyChanging fires before the field is written so handlers still see the old
                // value; PropertyChanged fires after, when the getter returns the new one.
                this.OnPropertyChanging("ContactID");
                this._ContactID = value;
                this.OnPropertyChanged("ContactID");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_ContactType", DBType = "NVarChar(50)")]
    public string ContactType {
        get {
            return this._ContactType;
        }
        set {
            if (this._ContactType != value) {
                this.OnPropertyChanging("ContactType");
                this._ContactType = value;
                this.OnPropertyChanged("ContactType");
            }
        }
    }

    /// <summary>
    /// The column is declared NOT NULL and at most 40 characters, but nothing in this setter
    /// rejects null or longer text.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_CompanyName", DBType = "NVarChar(40) NOT NULL")]
    public string CompanyName {
        get {
            return this._CompanyName;
        }
        set {
            // String != compares contents, so assigning a different string object with the same
            // text counts as no change and raises nothing.
            if (this._CompanyName != value) {
                this.OnPropertyChanging("CompanyName");
                this._CompanyName = value;
                this.OnPropertyChanged("CompanyName");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_ContactName", DBType = "NVarChar(30)")]
    public string ContactName {
        get {
            return this._ContactName;
        }
        set {
            if (this._ContactName != value) {
                this.OnPropertyChanging("ContactName");
                this._ContactName = value;
                this.OnPropertyChanged("ContactName");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_ContactTitle", DBType = "NVarChar(30)")]
    public string ContactTitle {
        get {
            return this._ContactTitle;
        }
        set {
            if (this._ContactTitle != value) {
                this.OnPropertyChanging("ContactTitle");
                this._ContactTitle = value;
                this.OnPropertyChanged("ContactTitle");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_Address", DBType = "NVarChar(60)")]
    public string Address {
        get {
            return this._Address;
        }
        set {
            if (this._Address != value) {
                this.OnPropertyChanging("Address");
                this._Address = value;
                this.OnPropertyChanged("Address");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_City", DBType = "NVarChar(15)")]
    public string City {
        get {
            return this._City;
        }
        set {
            if (this._City != value) {
                this.OnPropertyChanging("City");
                this._City = value;
                this.OnPropertyChanged("City");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_Region", DBType = "NVarChar(15)")]
    public string Region {
        get {
            return this._Region;
        }
        set {
            if (this._Region != value) {
                this.OnPropertyChanging("Region");
                this._Region = value;
                this.OnPropertyChanged("Region");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_PostalCode", DBType = "NVarChar(10)")]
    public string PostalCode {
        get {
            return this._PostalCode;
        }
        set {
            if (this._PostalCode != value) {
                this.OnPropertyChanging("PostalCode");
                this._PostalCode = value;
                this.OnPropertyChanged("PostalCode");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_Country", DBType = "NVarChar(15)")]
    public string Country {
        get {
            return this._Country;
        }
        set {
            if (this._Country != value) {
                this.OnPropertyChanging("Country");
                this._Country = value;
                this.OnPropertyChanged("Country");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_Phone", DBType = "NVarChar(24)")]
    public string Phone {
        get {
            return this._Phone;
        }
        set {
            if (this._Phone != value) {
                this.OnPropertyChanging("Phone");
                this._Phone = value;
                this.OnPropertyChanged("Phone");
            }
        }
    }

    /// <summary>
    /// Declared as at most four characters; the setter does not check the length, so a longer value
    /// stays in the object as given.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_Extension", DBType = "NVarChar(4)")]
    public string Extension {
        get {
            return this._Extension;
        }
        set {
            if (this._Extension != value) {
                this.OnPropertyChanging("Extension");
                this._Extension = value;
                this.OnPropertyChanged("Extension");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_Fax", DBType = "NVarChar(24)")]
    public string Fax {
        get {
            return this._Fax;
        }
        set {
            if (this._Fax != value) {
                this.OnPropertyChanging("Fax");
                this._Fax = value;
                this.OnPropertyChanged("Fax");
            }
        }
    }

    /// <summary>
    /// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison made
    /// when an update is written.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_HomePage", DBType = "NText", UpdateCheck = System.Data.DLinq.UpdateCheck.Never)]
    public string HomePage {
        get {
            return this._HomePage;
        }
        set {
            if (this._HomePage != value) {
                this.OnPropertyChanging("HomePage");
                this._HomePage = value;
                this.OnPropertyChanged("HomePage");
            }
        }
    }

    [System.Data.DLinq.Column(Storage = "_PhotoPath", DBType = "NVarChar(255)")]
    public string PhotoPath {
        get {
            return this._PhotoPath;
        }
        set {
            if (this._PhotoPath != value) {
                this.OnPropertyChanging("PhotoPath");
                this._PhotoPath = value;
                this.OnPropertyChanged("PhotoPath");
            }
        }
    }

    /// <summary>
    /// Like HomePage, this image column is left out of the concurrency comparison.
    /// </summary>
    [System.Data.DLinq.Column(Storage = "_Photo", DBType = "Image", UpdateCheck = System.Data.DLinq.UpdateCheck.Never)]
    public byte[] Photo {
        get {
            return this._Photo;
        }
        set {
            // For an array, != compares references: assigning a new array with identical bytes
            // raises both events, while changing bytes inside the stored array raises none.
            if (this._Photo != value) {
                this.OnPropertyChanging("Photo");
                this._Photo = value;
                this.OnPropertyChanged("Photo");
            }
        }
    }

    /// <summary>
    /// Raised with the name of the property about to change; it reuses the
    /// PropertyChangedEventHandler delegate type, so handlers receive PropertyChangedEventArgs.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanging;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the event only when at least one handler is attached; virtual so a subclass can add
    /// work around each notification.
    /// </summary>
    protected virtual void OnPropertyChanging(string PropertyName) {
        if (this.PropertyChanging != null) {
            this.PropertyChanging(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
    }

    /// <summary>
    /// Same null check as OnPropertyChanging, raised after the new value is stored.
    /// </summary>
    protected virtual void OnPropertyChanged(string PropertyName) {
        if (this.PropertyChanged != null) {
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
    }
}
