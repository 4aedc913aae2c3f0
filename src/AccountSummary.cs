/*
 * Serializable summary of one service on an account: its name, optional period start, end and
 * expiry dates, its bins, and a flag saying whether a service period applies.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class AccountSummary
    {
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// The three dates are nullable, so a summary can omit any of them.
        /// </summary>
        [DataMember]
        public DateTime? ServicePeriodStart { get; set; }

        [DataMember]
        public DateTime? ServicePeriodEnd { get; set; }

        [DataMember]
        public DateTime? ServiceExpiryDate { get; set; }

        [DataMember]
        public Bin[] Bins { get; set; }
                
        [DataMember]
        public bool ServicePeriodApplies { get; set; }       
    }
}
