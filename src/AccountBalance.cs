/*
 * Serializable data contract holding an account's separate lift and service balances as decimals.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class AccountBalance
    {
        [DataMember]
        public decimal LiftBalance { get; set; }

        [DataMember]
        public decimal ServiceBalance { get; set; }
    }
}
