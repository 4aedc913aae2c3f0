/*
 * Defines the data-contract shapes that the service sends and receives: service periods, bins,
 * company details, registration and password-reset links, lift charges, payment results, contact
 * details, statement entries and user accounts. Only members marked DataMember are serialized, so
 * constructors and ToString on Bin play no part in the transferred data. The classes hold values
 * only, with no validation and no links between them.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    /// <summary>
    /// Describes a service window as a day-of-week range plus a time range. The days are plain
    /// bytes, and nothing here checks their range or that From comes before To.
    /// </summary>
    [DataContract]
    public class ServicePeriod
    {
        [DataMember]
        public byte DayOfWeekFrom { get; set; }

        [DataMember]
        public byte DayOfWeekTo { get; set; }

        [DataMember]
        public Time TimeFrom { get; set; }

        [DataMember]
        public Time TimeTo { get; set; }
    }

    [DataContract]
    public class Bin
    {
        [DataMember]
        public double BinSize { get; set; }

        [DataMember]
        public string WasteType { get; set; }

        /// <summary>
        /// The parameterless constructor lets callers create an empty Bin and fill its properties
        /// afterwards.
        /// </summary>
        public Bin() { }

        /// <summary>
        /// The float argument is widened into the double property, so 240f stays exactly 240, while
        /// 0.1f is stored as about 0.10000000149.
        /// </summary>
        public Bin(float binSize, string wasteType)
        {
            BinSize = binSize;
            WasteType = wasteType;
        }

        public override string ToString()
        {
            // BinSize 240 with WasteType "General" gives "240L General". The double is formatted
            // with the current culture, so 1.5 can show as "1,5L". A null WasteType leaves only
            // "240L ".
            return string.Format("{0}L {1}", BinSize, WasteType);
        }
    }

    [DataContract]
    public class CompanyInfo
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyAddress { get; set; }
    }

    [DataContract]
    public class RegistrationConfirmationLink
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public Guid Id { get; set; }
    }

    [DataContract]
    public class LiftChargeHistory
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Vehicle { get; set; }

        [DataMember]
        public string WasteType { get; set; }

        /// <summary>
        /// Decimal keeps currency amounts such as 12.35 exact instead of using binary floating
        /// point.
        /// </summary>
        [DataMember]
        public decimal Cost { get; set; }
    }

    [DataContract]
    public class PaymentResult
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string PaymentRefference { get; set; }

        [DataMember]
        public string OrderId { get; set; }

        /// <summary>
        /// IsSuccess is carried on its own, and nothing in this class derives it from Code or
        /// Message.
        /// </summary>
        [DataMember]
        public bool IsSuccess { get; set; }
    }

    [DataContract]
    public class ContactDetails
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public string HomePhone1 { get; set; }

        [DataMember]
        public string HomePhone2 { get; set; }

        [DataMember]
        public string WorkPhone { get; set; }

        [DataMember]
        public string AddressLine1 { get; set; }

        [DataMember]
        public string AddressLine2 { get; set; }

        [DataMember]
        public string AddressLine3 { get; set; }

        [DataMember]
        public string AddressLine4 { get; set; }

        [DataMember]
        public string County { get; set; }

        [DataMember]
        public string HouseNumber { get; set; }

        [DataMember]
        public string HouseName { get; set; }

        /// <summary>
        /// These flags hold the contact's correspondence and marketing choices. A flag missing from
        /// the incoming data deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsEmailCorrespondance { get; set; }

        [DataMember]
        public bool IsEmailMarketing { get; set; }

        [DataMember]
        public bool IsTextingService { get; set; }

        [DataMember]
        public bool IsTextMarketing { get; set; }

        [DataMember]
        public bool IsNoMobilePhone { get; set; }
    }

    [DataContract]
    public class ForgotLink
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public Guid Id { get; set; }

        /// <summary>
        /// IsValid and IsExpired are set by whoever builds the link, and nothing here computes them
        /// from CreateDate.
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public bool IsExpired { get; set; }
    }

    [DataContract]
    public class StatementHistory 
    {

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int StatementId { get; set; }

        [DataMember]
        public bool HasFile { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    [DataContract]
    public class User
    {
        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string PersonalAccessCode { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int RegistrationStatusId { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// HasPersonalAccessCode is stored separately from PersonalAccessCode, so the two can
        /// disagree unless callers keep them in step.
        /// </summary>
        [DataMember]
        public bool HasPersonalAccessCode { get; set; }
    }
}
