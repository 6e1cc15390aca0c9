/*
 * Checks that the trial-period model round-trips through the store: each test writes through one
 * context and reads back through a new one, so asserted values come from the database rather than
 * from tracked objects. The constructor deletes the database file and reruns the schema script
 * before every test, since xUnit builds a new instance of the class per test.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using EM.BrimeNex.TrialPeriod.Model;
using Xunit;

public class TrialPeriodTests
{
    public TrialPeriodTests()
    {
        File.Delete("trialperiod.db");
        // The script path is relative to the working directory.
        new TrialPeriodEntities().Database.ExecuteSqlCommand(File.ReadAllText("TrialPeriodModel.sql"));
    }

    [Fact]
    public void CustomersKeepTheirTrialTerms()
    {
        var db = new TrialPeriodEntities();
        db.Customers.Add(new Customers { IsTrial = false });
        db.Customers.Add(new Customers { IsTrial = true, EndTrialPeriod = new DateTime(2026, 12, 31), TrialPeriodMinutes = 100 });
        db.SaveChanges();
        var trial = db.Customers.Single(c => c.IsTrial == true);
        trial.TrialPeriodTotalMinutes = 25.5;
        trial.TrialPeriodPercentUse = 25.5;
        db.SaveChanges();
        trial = new TrialPeriodEntities().Customers.Single(c => c.IsTrial == true);
        Assert.Equal(new DateTime(2026, 12, 31), trial.EndTrialPeriod);
        Assert.Equal(100, trial.TrialPeriodMinutes);
        Assert.Equal(25.5, trial.TrialPeriodTotalMinutes);
        Assert.Equal(25.5, trial.TrialPeriodPercentUse);
    }

    [Fact]
    public void CallsReachTheirCustomerAndAddUp()
    {
        var department = new Departments { Calls = { new Calls { CallTime = 12.25m }, new Calls { CallTime = 7.5m } } };
        var customer = new Customers { Departments = { department } };
        var db = new TrialPeriodEntities();
        db.Customers.Add(customer);
        db.SaveChanges();
        // SaveChanges fills in the generated keys and copies them into the children's foreign
        // keys, following the navigation collections.
        Assert.Equal(customer.ID, department.CustomerID);
        Assert.All(department.Calls, c => Assert.Equal(department.ID, c.DepartmentID));
        // Walks from a call up to its customer in a new context, which needs lazy loading of
        // Departments and Customers; the two calls add up to 12.25 + 7.5 = 19.75.
        customer = new TrialPeriodEntities().Calls.First().Departments.Customers;
        Assert.Equal(19.75m, customer.Departments.SelectMany(d => d.Calls).Sum(c => c.CallTime));
    }

    [Fact]
    public void TrialNoticeFlagsAreSaved()
    {
        var db = new TrialPeriodEntities();
        var customer = db.Customers.Add(new Customers { IsTrial = true });
        db.SaveChanges();
        var notice = db.CustomerTrialPeriod.Add(new CustomerTrialPeriod { CustomerID = customer.ID });
        db.SaveChanges();
        notice.Level2Send = true;
        notice.LastUpdate = new DateTime(2026, 12, 14, 9, 30, 0);
        db.SaveChanges();
        notice = new TrialPeriodEntities().CustomerTrialPeriod.Single(n => n.CustomerID == customer.ID);
        // Level1Send was never set, so it stays null rather than false.
        Assert.Null(notice.Level1Send);
        Assert.True(notice.Level2Send);
        Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), notice.LastUpdate);
    }

    [Fact]
    public void StoreRefusesRowsWithoutTheirParent()
    {
        var db = new TrialPeriodEntities();
        // In the freshly built store no row has key 42, so the foreign key check makes SaveChanges
        // fail.
        db.Calls.Add(new Calls { DepartmentID = 42 });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        db = new TrialPeriodEntities();
        db.Departments.Add(new Departments { CustomerID = 42 });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
