/*
 * Rebuilds the database from the model's SQL script, saves a trial customer with one department of
 * two calls, stores their summed call time and a level 1 notice, then reads customers back in a
 * fresh context and prints their usage.
 */
using System;
using System.IO;
using System.Linq;
using EM.BrimeNex.TrialPeriod.Model;

File.Delete("trialperiod.db");
using (var db = new TrialPeriodEntities())
{
    db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TrialPeriodModel.sql")));
    var customer = db.Customers.Add(new Customers { IsTrial = true, TrialPeriodMinutes = 60, Departments = { new Departments { Calls = { new Calls { CallTime = 12.5m }, new Calls { CallTime = 7.5m } } } } });
    db.SaveChanges();
    customer.TrialPeriodTotalMinutes = (double)customer.Departments.SelectMany(d => d.Calls).Sum(c => c.CallTime);
    // Runs after the first SaveChanges, which is what gives customer.ID the stored key the notice
    // row points to.
    db.CustomerTrialPeriod.Add(new CustomerTrialPeriod { CustomerID = customer.ID, Level1Send = true, LastUpdate = DateTime.Now });
    db.SaveChanges();
}
using (var db = new TrialPeriodEntities())
    foreach (var c in db.Customers.ToList())
        Console.WriteLine($"Customer {c.ID}: {c.TrialPeriodTotalMinutes} of {c.TrialPeriodMinutes} trial minutes, level 1 notice sent: {db.CustomerTrialPeriod.Any(n => n.CustomerID == c.ID && n.Level1Send == true)}");
