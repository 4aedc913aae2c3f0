/*
 * Serializable result of a skipped payment: a message, a numeric code, and a success flag that is
 * set separately from the code.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class SkippedPaymentResult
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public bool IsSuccess { get; set; }
    }
}
