/*
 * Outcome of a redirected card payment for an account: order id, lift and service credits, the
 * gateway's result code and message, CVN result, hash, auth code, reference and timestamp. It
 * carries both Serializable and DataContract, so either serializer family can handle it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [Serializable]
    [DataContract]
    public class RedirectPayment
    {
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string OrderId { get; set; }
        [DataMember]
        public decimal LiftCredit { get; set; }
        [DataMember]
        public decimal ServiceCredit { get; set; }
        [DataMember]
        public string ResultCode { get; set; }
        [DataMember]
        public string ResultMessage { get; set; }
        [DataMember]
        public string CvnResult { get; set; }
        [DataMember]
        public string SHA1Hash { get; set; }
        [DataMember]
        public string AuthCode { get; set; }
        [DataMember]
        public string PaymentReference { get; set; }
        [DataMember]
        public DateTime TimeStamp { get; set; }

        
        /// <summary>
        /// Success means ResultCode exactly "00"; null, "0" or any other code counts as failure. It
        /// has no DataMember, so it is not serialized and is recomputed from ResultCode.
        /// </summary>
        public bool IsSuccess { get { return this.ResultCode == "00"; } }
    }
}
