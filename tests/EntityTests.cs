/// <summary>
/// Exercises the entity classes in memory. A column set must raise changing and then changed, once
/// for each real change. Both ends of every link must agree however the link is made: by setting
/// the child's reference, by adding to or removing from the parent's set, or by assigning a whole
/// set. Each test asserts after every step, so a failure points at the step that broke the pairing.
/// Reflection then checks that each public class maps its table by name, that each column names a
/// field of its own type, and that each association is declared at both ends.
/// </summary>
public class ContactsTests {
    [Xunit.Fact]
    public void SettingAColumnRaisesChangingThenChangedOncePerRealChange() {
        Contacts contact = new Contacts();
        System.Collections.Generic.List<string> heard = new System.Collections.Generic.List<string>();
        contact.PropertyChanging += (sender, e) => heard.Add("changing " + e.PropertyName);
        contact.PropertyChanged += (sender, e) => heard.Add("changed " + e.PropertyName);

        contact.CompanyName = "Alfreds";
        contact.CompanyName = "Alfreds";

        // The second set repeats the value, so it adds nothing and exactly two entries are heard.
        Xunit.Assert.Equal(new[] { "changing CompanyName", "changed CompanyName" }, heard);
        Xunit.Assert.Equal("Alfreds", contact.CompanyName);
    }
}

public class RegionTests {
    [Xunit.Fact]
    public void TerritoryJoinsMovesAndLeavesRegionsFromEitherEnd() {
        Region r = new Region();
        Region r2 = new Region();
        Region r3 = new Region();
        Territories t = new Territories();
        Territories u = new Territories();

        t.Region = r;
        // Setting the child's Region alone puts it into r's set.
        Xunit.Assert.Equal(new[] { t }, r.Territories);

        r2.Territories.Add(t);
        // Adding a member again leaves one copy, and the add also takes t out of r.
        r2.Territories.Add(t);
        Xunit.Assert.Empty(r.Territories);
        Xunit.Assert.Equal(new[] { t }, r2.Territories);
        Xunit.Assert.Same(r2, t.Region);

        // Removing from the parent's set clears the child's Region too.
        r2.Territories.Remove(t);
        Xunit.Assert.Null(t.Region);
        Xunit.Assert.Empty(r2.Territories);

        t.Region = r2;
        u.Region = r2;
        // Assigning one region's set to another moves the rows: r2 ends empty, r3 holds t then u,
        // and both point at r3.
        r3.Territories = r2.Territories;
        Xunit.Assert.Empty(r2.Territories);
        Xunit.Assert.Equal(new[] { t, u }, r3.Territories);
        Xunit.Assert.Same(r3, t.Region);
        Xunit.Assert.Same(r3, u.Region);
    }
}

public class CustomerCustomerDemoTests {
    [Xunit.Fact]
    public void LinkRowStaysInStepWithBothParents() {
        Customers c = new Customers();
        Customers c2 = new Customers();
        CustomerDemographics d = new CustomerDemographics();
        CustomerCustomerDemo row = new CustomerCustomerDemo();

        row.Customers = c;
        row.CustomerDemographics = d;
        Xunit.Assert.Equal(new[] { row }, c.CustomerCustomerDemo);
        Xunit.Assert.Equal(new[] { row }, d.CustomerCustomerDemo);

        // Moving the row to c2 drops it from c but leaves its demographic link alone.
        c2.CustomerCustomerDemo.Add(row);
        Xunit.Assert.Empty(c.CustomerCustomerDemo);
        Xunit.Assert.Same(c2, row.Customers);

        // Removing from the demographic end clears only that reference, and the row stays under
        // c2.
        d.CustomerCustomerDemo.Remove(row);
        Xunit.Assert.Null(row.CustomerDemographics);
        Xunit.Assert.Empty(d.CustomerCustomerDemo);
        Xunit.Assert.Equal(new[] { row }, c2.CustomerCustomerDemo);
    }
}

public class EmployeeTerritoriesTests {
    [Xunit.Fact]
    public void LinkRowsStayInStepWithBothParents() {
        Employees e = new Employees();
        Territories t1 = new Territories();
        Territories t2 = new Territories();
        EmployeeTerritories row1 = new EmployeeTerritories();
        EmployeeTerritories row2 = new EmployeeTerritories();

        row1.Territories = t1;
        row1.Employees = e;
        row2.Territories = t2;
        // row1 joins from the child end and row2 from the parent set; e lists them in the order
        // they joined.
        e.EmployeeTerritories.Add(row2);
        Xunit.Assert.Equal(new[] { row1, row2 }, e.EmployeeTerritories);
        Xunit.Assert.Equal(new[] { row1 }, t1.EmployeeTerritories);
        Xunit.Assert.Equal(new[] { row2 }, t2.EmployeeTerritories);
        Xunit.Assert.Same(e, row2.Employees);
        Xunit.Assert.Same(t2, row2.Territories);

        // Removing from the employee end clears row1.Employees but leaves row1 listed under t1,
        // since that end is kept apart.
        e.EmployeeTerritories.Remove(row1);
        Xunit.Assert.Null(row1.Employees);
        Xunit.Assert.Equal(new[] { row2 }, e.EmployeeTerritories);
        Xunit.Assert.Equal(new[] { row1 }, t1.EmployeeTerritories);
    }
}

public class TableMappingTests {
    [Xunit.Fact]
    public void EveryClassMapsItsTableColumnsAndBothEndsOfEachAssociation() {
        System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Type>> ends = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Type>>();
        // Takes the public types with no namespace from the assembly that holds Contacts and
        // expects eight of them.
        System.Type[] entities = System.Array.FindAll(typeof(Contacts).Assembly.GetTypes(), type => type.Namespace == null && type.IsPublic);
        Xunit.Assert.Equal(8, entities.Length);

        foreach (System.Type type in entities) {
            System.Data.DLinq.TableAttribute table = System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Data.DLinq.TableAttribute>(type);
            Xunit.Assert.Equal(type.Name, table.Name);
            foreach (System.Reflection.PropertyInfo property in type.GetProperties()) {
                System.Data.DLinq.ColumnAttribute column = System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Data.DLinq.ColumnAttribute>(property);
                if (column != null) {
                    // Storage names the backing field, which must exist and share the property's
                    // type; for example, _CustomerID is a string like CustomerID.
                    Xunit.Assert.Equal(property.PropertyType, type.GetField(column.Storage, all).FieldType);
                    // NText and Image columns must use UpdateCheck.Never, and no other column may,
                    // so a column either way fails.
                    Xunit.Assert.Equal(column.DBType == "NText" || column.DBType == "Image", column.UpdateCheck == System.Data.DLinq.UpdateCheck.Never);
                }
                System.Data.DLinq.AssociationAttribute association = System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Data.DLinq.AssociationAttribute>(property);
                if (association == null) {
                    continue;
                }
                Xunit.Assert.NotNull(type.GetField(association.Storage, all));
                System.Type other = property.PropertyType;
                // A parent end holds one entity and keys on its own property through ThisKey. A
                // child end holds an EntitySet<T>, so the other class is T and OtherKey must be on
                // it, such as CustomerID on CustomerCustomerDemo.
                if (association.IsParent) {
                    Xunit.Assert.NotNull(type.GetProperty(association.ThisKey));
                } else {
                    other = other.GetGenericArguments()[0];
                    Xunit.Assert.NotNull(other.GetProperty(association.OtherKey));
                }
                if (!ends.ContainsKey(association.Name)) {
                    ends[association.Name] = new System.Collections.Generic.List<System.Type>();
                }
                ends[association.Name].Add(type);
                ends[association.Name].Add(other);
            }
        }

        // Five association names, each seen from both ends.
        Xunit.Assert.Equal(5, ends.Count);
        foreach (System.Collections.Generic.List<System.Type> pair in ends.Values) {
            // Each end names its own class and the other end's, once each.
            Xunit.Assert.Equal(4, pair.Count);
            // For FK_CustomerCustomerDemo_Customers the list is Customers, CustomerCustomerDemo
            // from one end and CustomerCustomerDemo, Customers from the other, so the first pair
            // reversed matches the second whichever end comes first.
            Xunit.Assert.Equal(new[] { pair[0], pair[1] }, new[] { pair[3], pair[2] });
        }
    }
}
