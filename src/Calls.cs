/*
 * Defines one call record as an Entity Framework entity, read and written through the
 * TrialPeriodEntities context; each call belongs to a department through DepartmentID and the
 * Departments navigation property.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    using System;
    
    public class Calls
    {
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so a call may have no call center, and code must check HasValue before reading
        /// Value.
        /// </summary>
        public Nullable<int> CallCenterID { get; set; }
        public System.DateTime StartDate { get; set; }
        public decimal CallTime { get; set; }
        public decimal TotalTime { get; set; }
        public System.DateTime EndTime { get; set; }
        public int UserID { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsCallBack { get; set; }
        public bool IsMobile { get; set; }
        public int DepartmentID { get; set; }
        public string CustomerInfo { get; set; }
        public bool IsNoBilling { get; set; }
        public string NoBillingRemark { get; set; }
        public bool NoBillingApprove { get; set; }
        public bool IsClose { get; set; }
        public string Remark { get; set; }
        public string CallCenterAudioLink { get; set; }
        public string AudioLink { get; set; }
        public Nullable<System.DateTime> record_time { get; set; }
        public Nullable<int> NoBillingReasonID { get; set; }
        public Nullable<bool> IsNoDistribution { get; set; }
        public string IsNoDistributionRemark { get; set; }
        public Nullable<int> NoDistributionReasonID { get; set; }
        public Nullable<bool> isDone { get; set; }
    
        /// <summary>
        /// The department this call belongs to; it is virtual so Entity Framework can load it
        /// lazily when proxies are enabled.
        /// </summary>
        public virtual Departments Departments { get; set; }
    }
}
