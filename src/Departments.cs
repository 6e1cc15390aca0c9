/*
 * Defines a department entity that sits between a customer and its calls: CustomerID and the
 * Customers navigation point up to the owner, and the Calls collection points down to its calls.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Departments
    {
        /// <summary>
        /// Starts Calls as an empty set, so calls can be added to a new department without a null
        /// check.
        /// </summary>
        public Departments()
        {
            this.Calls = new HashSet<Calls>();
        }
    
        public int ID { get; set; }
        public int CustomerID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public string Profession { get; set; }
        public string AboutUs { get; set; }
        public Nullable<int> OrderID { get; set; }
        public string More { get; set; }
        public string Phone { get; set; }
        public Nullable<int> Priority { get; set; }
        public string OpenTime { get; set; }
        public string LocationUrl { get; set; }
        public string LocationDesc { get; set; }
        public Nullable<bool> IsVIP { get; set; }
    
        public virtual ICollection<Calls> Calls { get; set; }
        public virtual Customers Customers { get; set; }
    }
}
