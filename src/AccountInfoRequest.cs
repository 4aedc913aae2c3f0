/*
 * Serializable request naming an account and a paging window, StartIndex plus Count, for fetching
 * account information.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class AccountInfoRequest
    {
        [DataMember]
        public int StartIndex { get; set; }

        [DataMember]
        public int Count { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Parameters come in account, count, start order, which differs from the property order,
        /// so callers must not swap count and startIndex.
        /// </summary>
        public AccountInfoRequest(string accountNumber, int count, int startIndex)
        {
            this.StartIndex = startIndex;
            this.Count = count;
            this.AccountNumber = accountNumber;
        }

        /// <summary>
        /// Leaves AccountNumber null and both ints at zero until the properties are set.
        /// </summary>
        public AccountInfoRequest()
        {
        }
    }
}
