/*
 * WCF message contract for streaming a file: the name and length travel as message headers, the
 * stream forms the body, and Dispose closes it.
 */
using System;
using System.IO;
using System.ServiceModel;

namespace Galrotia.SYNOLIO.Service.Data
{
    [MessageContract]
    public class File : IDisposable
    {
        [MessageHeader]
        public string FileName { get; set; }

        [MessageHeader]
        public int FileLength { get; set; }

        [MessageBodyMember(Order = 1)]
        public Stream FileStream { get; set; }

        /// <summary>
        /// Closes the stream and clears the reference, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.FileStream != null)
            {
                this.FileStream.Close();
                this.FileStream = null;
            }
        }
    }
}
