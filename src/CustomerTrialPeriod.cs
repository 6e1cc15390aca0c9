/*
 * Holds trial notice flags for one customer, linked to it only by CustomerID.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    using System;
    
    public class CustomerTrialPeriod
    {
        public int ID { get; set; }
        public Nullable<int> CustomerID { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from false.
        /// </summary>
        public Nullable<bool> Level1Send { get; set; }
        public Nullable<bool> Level2Send { get; set; }
        public Nullable<bool> EndTrialSend { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
    }
}
