/*
 * Serializable county identified by an integer id and a name.
 */
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class County
    {
        [DataMember]
        public int CountyId { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// String conversion yields only Name, or null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
