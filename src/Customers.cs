/*
 * Defines a customer entity, mapped through the TrialPeriodEntities context, with contact,
 * address, billing and trial-period columns. A customer owns many departments and each department
 * owns its calls, so a customer's calls are reached through its departments.
 */
namespace EM.BrimeNex.TrialPeriod.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Customers
    {
        /// <summary>
        /// Starts Departments as an empty set, so departments can be added to a new customer
        /// without a null check before it is saved.
        /// </summary>
        public Customers()
        {
            this.Departments = new HashSet<Departments>();
        }
    
        public int ID { get; set; }
        public Nullable<int> CustomerCode { get; set; }
        public string Title { get; set; }
        public string Phone { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public string AboutUs { get; set; }
        public string More { get; set; }
        public string SecureCode { get; set; }
        public Nullable<int> BizCodeID { get; set; }
        /// <summary>
        /// Service start and end dates are nullable, so a customer may have neither, and code must
        /// test HasValue before comparing them.
        /// </summary>
        public Nullable<System.DateTime> StartService { get; set; }
        public Nullable<System.DateTime> EndService { get; set; }
        public string EndServiceRemark { get; set; }
        public Nullable<int> EndServiceReason { get; set; }
        public string Street { get; set; }
        public Nullable<int> Building { get; set; }
        public string BuildingStr { get; set; }
        public Nullable<int> CityID { get; set; }
        public Nullable<int> ZipCode { get; set; }
        /// <summary>
        /// The mailing address group mirrors the street address group above and is stored
        /// separately from it.
        /// </summary>
        public string MailStreet { get; set; }
        public Nullable<int> MailBuilding { get; set; }
        public string MailBuildingStr { get; set; }
        public Nullable<int> MailCityID { get; set; }
        public Nullable<int> MailZipCode { get; set; }
        public string WebSite { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public Nullable<int> BusinessCategoryID { get; set; }
        public string SubscriberNum { get; set; }
        public string SalesContact { get; set; }
        public string CustomerManager { get; set; }
        public string Email { get; set; }
        public Nullable<int> Priority { get; set; }
        public Nullable<bool> BlockIsNoDistribution { get; set; }
        public Nullable<bool> SendInvoiceByEmail { get; set; }
        public Nullable<bool> IsVIP { get; set; }
        public Nullable<bool> IsMessageDeshVisible { get; set; }
        public string MessageForAdmin { get; set; }
        public Nullable<bool> DefaultForBilling { get; set; }
        public Nullable<bool> IsReternFictive { get; set; }
        public Nullable<int> UpdaterServiceID { get; set; }
        public Nullable<bool> SendExcel { get; set; }
        /// <summary>
        /// IsTrial is nullable, so null is distinct from false, and a plain boolean test needs
        /// GetValueOrDefault or an explicit comparison with true.
        /// </summary>
        public Nullable<bool> IsTrial { get; set; }
        public Nullable<System.DateTime> StartTrialPeriod { get; set; }
        public Nullable<System.DateTime> EndTrialPeriod { get; set; }
        /// <summary>
        /// The trial day and minute limits and the double usage figures below are all nullable, so
        /// any of them may be missing.
        /// </summary>
        public Nullable<int> TrialPeriodDays { get; set; }
        public Nullable<int> TrialPeriodMinutes { get; set; }
        public Nullable<double> TrialPeriodPercentUse { get; set; }
        public Nullable<double> TrialPeriodTotalMinutes { get; set; }
    
        public virtual ICollection<Departments> Departments { get; set; }
    }
}
