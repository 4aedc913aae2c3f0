using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Galrotia.SYNOLIO.Service.Data.Example
{
    /// <summary>
    /// Builds what a service would send, writes each contract as XML as WCF puts it on the wire,
    /// reads each back and prints the display texts from the read copies. The first argument is
    /// the payment's result code (default "00").
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var location = Send(new LocationInfo
            {
                LocationId = 1,
                Title = "Civic Amenity Site",
                Contacts = new[]
                {
                    new ContactInfo
                    {
                        InfoType = "Opening hours",
                        ServicePeriod = new ServicePeriod
                        {
                            DayOfWeekFrom = 1,
                            DayOfWeekTo = 5,
                            TimeFrom = new Time { Hours = 9 },
                            TimeTo = new Time { Hours = 17, Minutes = 30 }
                        }
                    }
                }
            });
            var summary = Send(new AccountSummary
            {
                ServiceName = "Household collection",
                Bins = new[] { new Bin(240f, "General"), new Bin(140f, "Recycling") }
            });
            var payment = Send(new RedirectPayment
            {
                AccountNumber = "A100",
                ResultCode = args.Length > 0 ? args[0] : "00"
            });
            var waiver = Send(new WaiverBalance { WasteType = "General", Balance = 2 });

            foreach (var bin in summary.Bins)
            {
                Console.WriteLine("Bin: {0}", bin);
            }
            var period = location.Contacts[0].ServicePeriod;
            Console.WriteLine("{0}: days {1} to {2}, {3} to {4}", location.Title,
                period.DayOfWeekFrom, period.DayOfWeekTo,
                period.TimeFrom.ToString(TimePrecision.WithMinutes),
                period.TimeTo.ToString(TimePrecision.WithMinutes));
            Console.WriteLine("Payment {0} succeeded: {1}", payment.ResultCode, payment.IsSuccess);
            Console.WriteLine("Waiver: {0}", waiver);
        }

        /// <summary>
        /// Writes the value to the console as XML with DataContractSerializer and returns the copy
        /// read back from that XML.
        /// </summary>
        private static T Send<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var xml = new StringBuilder();
            using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, value);
            }
            Console.WriteLine(xml);
            Console.WriteLine();
            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                return (T)serializer.ReadObject(reader);
            }
        }
    }
}
