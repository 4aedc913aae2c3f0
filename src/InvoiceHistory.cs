/*
 * Serializable invoice record with its number, issue date and amount.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class InvoiceHistory
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public DateTime IssueDate { get; set; }

        [DataMember]

        public decimal Amount { get; set; }

        /// <summary>
        /// InvoiceLink is nullable, so an invoice may carry no link.
        /// </summary>
        [DataMember]

        public int? InvoiceLink { get; set; }
    }
}
