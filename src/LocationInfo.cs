/*
 * Two serializable contracts: a location with title, contacts, coordinates and an image flag, and
 * a per-waste-type waiver balance that renders itself as an HTML table row.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class LocationInfo
    {
        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public string Title { get; set; }
        
        [DataMember]
        public ContactInfo[] Contacts { get; set; }

        /// <summary>
        /// Coordinates are plain doubles, so a location without them reads as 0, 0.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public bool HasImage { get; set; }
    }

    [DataContract]
    public class WaiverBalance
    {
        [DataMember]
        public string WasteType { get; set; }

        [DataMember]
        public int? Balance { get; set; }

        /// <summary>
        /// Emits one row with two cells and prints a null Balance as 0, e.g. Glass with null gives
        /// &lt;tr&gt;&lt;td&gt;Glass&lt;/td&gt;&lt;td&gt;0&lt;/td&gt;&lt;/tr&gt;.
        /// </summary>
        public override string ToString()
        {
            return string.Format("<tr><td>{0}</td><td>{1}</td></tr>", WasteType, Balance ?? 0);
        }
    }
}
