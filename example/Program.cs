/// <summary>
/// Builds a few rows with the entity classes, in memory with no database, and prints what they
/// report, one fact a line.
/// </summary>
public class Program {
    public static void Main() {
        Contacts contact = new Contacts();
        // Both handlers are attached before any set, so every column change below prints a
        // changing line and then a changed line for the same name.
        contact.PropertyChanging += (sender, e) => System.Console.WriteLine("Contacts: changing " + e.PropertyName);
        contact.PropertyChanged += (sender, e) => System.Console.WriteLine("Contacts: changed " + e.PropertyName);
        // Prints changing then changed for CompanyName; the Phone set that follows prints the same
        // pair for Phone.
        contact.CompanyName = "Alfreds Futterkiste";
        contact.Phone = "030-0074321";
        // The same value again is no change, so nothing is heard.
        contact.CompanyName = "Alfreds Futterkiste";

        Region north = new Region();
        north.RegionID = 1;
        Region south = new Region();
        south.RegionID = 2;
        Territories boston = new Territories();
        boston.TerritoryID = "02116";
        Territories atlanta = new Territories();
        atlanta.TerritoryID = "30346";
        // Adding to a region's set also points the territory's Region at that region, which the
        // loop further down reads back.
        north.Territories.Add(boston);
        north.Territories.Add(atlanta);
        // Adding to the second region takes the territory out of the first.
        south.Territories.Add(atlanta);
        // Prints 02116 under region 1 and 30346 under region 2, since atlanta left region 1 when
        // it joined region 2.
        foreach (Region region in new Region[] { north, south }) {
            System.Console.WriteLine("Region " + region.RegionID + " territories: " + System.String.Join(", ", System.Linq.Enumerable.Select(region.Territories, t => t.TerritoryID)));
        }
        foreach (Territories territory in new Territories[] { boston, atlanta }) {
            // Both territories belong to a region by now, so Region is not null here; atlanta
            // reports 2.
            System.Console.WriteLine("Territory " + territory.TerritoryID + " region: " + territory.Region.RegionID);
        }

        Employees employee = new Employees();
        employee.EmployeeID = 5;
        foreach (Territories territory in new Territories[] { boston, atlanta }) {
            // Only the link's two references are set, and no set is touched directly. Yet the
            // lines below list the links, because setting a link's parent adds the link to that
            // parent's set.
            EmployeeTerritories link = new EmployeeTerritories();
            link.Employees = employee;
            link.Territories = territory;
        }
        // Prints 02116, 30346, in the order the links were made.
        System.Console.WriteLine("Employee " + employee.EmployeeID + " territories: " + System.String.Join(", ", System.Linq.Enumerable.Select(employee.EmployeeTerritories, l => l.Territories.TerritoryID)));
        foreach (Territories territory in new Territories[] { boston, atlanta }) {
            System.Console.WriteLine("Territory " + territory.TerritoryID + " employees: " + System.String.Join(", ", System.Linq.Enumerable.Select(territory.EmployeeTerritories, l => l.Employees.EmployeeID)));
        }

        Customers customer = new Customers();
        customer.CustomerID = "ALFKI";
        CustomerDemographics demographic = new CustomerDemographics();
        demographic.CustomerTypeID = "RETAIL";
        // One link row joins the customer and the demographic, so each side then lists the other:
        // ALFKI has type RETAIL, and RETAIL has customer ALFKI.
        CustomerCustomerDemo row = new CustomerCustomerDemo();
        row.Customers = customer;
        row.CustomerDemographics = demographic;
        System.Console.WriteLine("Customer " + customer.CustomerID + " types: " + System.String.Join(", ", System.Linq.Enumerable.Select(customer.CustomerCustomerDemo, r => r.CustomerDemographics.CustomerTypeID)));
        System.Console.WriteLine("Type " + demographic.CustomerTypeID + " customers: " + System.String.Join(", ", System.Linq.Enumerable.Select(demographic.CustomerCustomerDemo, r => r.Customers.CustomerID)));
    }
}
