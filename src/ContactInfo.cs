/*
 * Serializable contact entry with free-text InfoType, address, phone, fax, email, URL and an
 * attached ServicePeriod.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class ContactInfo
    {
        /// <summary>
        /// InfoType is a plain string rather than an enum, so any label can be sent.
        /// </summary>
        [DataMember]
        public string InfoType { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public ServicePeriod ServicePeriod { get; set; }
    }
}
