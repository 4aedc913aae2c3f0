/*
 * Serializable record of one bin lift: its date, vehicle, waste type and address lines, plus an
 * optional bin size and lift cost.
 */
using System;
using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    [DataContract]
    public class BinCollectionHistory
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Vehicle { get; set; }

        [DataMember]
        public string WasteType { get; set; }

        /// <summary>
        /// Size and cost are nullable, so a lift can be recorded without either.
        /// </summary>
        [DataMember]
        public double? BinSize { get; set; }

        [DataMember]
        public decimal? LiftCost { get; set; }

        [DataMember]
        public string[] AdressLines { get; set; }
    }
}
