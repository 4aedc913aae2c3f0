/*
 * Serializable collection point that pairs its address lines with the bins collected there.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class CollectionPoint
    {
        [DataMember]
        public string[] AdressLines { get; set; }

        [DataMember]
        public Bin[] Bins { get; set; }
    }
}
