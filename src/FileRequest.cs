/*
 * WCF message contract that requests a file by id for a user, with both ids sent as headers.
 */
using System.ServiceModel;

namespace Galrotia.SYNOLIO.Service.Data
{
    [MessageContract]
    public class FileRequest
    {
        /// <summary>
        /// MustUnderstand makes the receiver process this header or fault.
        /// </summary>
        [MessageHeader(MustUnderstand = true)]
        public int FileId { get; set; }

        [MessageHeader(MustUnderstand = true)]
        public int UserId { get; set; }        
    }
}
