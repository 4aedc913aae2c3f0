/*
 * Serializable record of one payment: its date, its amount and a free-text payment type.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class PaymentHistory
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string PaymentType { get; set; }
    }
}
