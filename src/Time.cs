using System.Runtime.Serialization;

namespace Galrotia.SYNOLIO.Service.Data
{
    /// <summary>
    /// A time of day, carried by ServicePeriod.TimeFrom and ServicePeriod.TimeTo.
    /// </summary>
    [DataContract]
    public class Time
    {
        [DataMember]
        public int Hours { get; set; }

        [DataMember]
        public int Minutes { get; set; }

        [DataMember]
        public int Seconds { get; set; }

        [DataMember]
        public int Milliseconds { get; set; }

        /// <summary>
        /// Writes the time down to the given precision and no finer: "09" with hours, "09:30" with
        /// minutes, "09:30:15" with seconds, "09:30:15.250" with milliseconds.
        /// </summary>
        public string ToString(TimePrecision precision)
        {
            string text = this.Hours.ToString("00");
            if (precision <= TimePrecision.WithMinutes)
            {
                text += ":" + this.Minutes.ToString("00");
            }
            if (precision <= TimePrecision.WithSeconds)
            {
                text += ":" + this.Seconds.ToString("00");
            }
            if (precision <= TimePrecision.WithMilliseconds)
            {
                text += "." + this.Milliseconds.ToString("000");
            }
            return text;
        }
    }
}
