/*
 * Checks that the service's data contracts survive a DataContractSerializer round trip, which is
 * how WCF sends them, and that their display texts and helpers give the expected values. RoundTrip
 * writes each value to a MemoryStream and reads a new copy back, so each assertion on a returned
 * object tests the read copy and not the original. Other tests call ToString and Dispose directly
 * and need no serialization.
 */
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Galrotia.SYNOLIO.Service.Data.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Writes the value with DataContractSerializer, as WCF sends it, and reads it back.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinding is needed because WriteObject leaves the position at the end, where
                // ReadObject would find nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void NestedContractsCrossTheWire()
        {
            var location = RoundTrip(new LocationInfo
            {
                LocationId = 7,
                Contacts = new[]
                {
                    new ContactInfo
                    {
                        Phone = "021 123",
                        ServicePeriod = new ServicePeriod
                        {
                            DayOfWeekFrom = 1,
                            DayOfWeekTo = 5,
                            TimeFrom = new Time { Hours = 9 },
                            TimeTo = new Time { Hours = 17, Minutes = 30, Seconds = 15, Milliseconds = 250 }
                        }
                    }
                }
            });
            var period = location.Contacts[0].ServicePeriod;
            Assert.Equal(7, location.LocationId);
            Assert.Equal("021 123", location.Contacts[0].Phone);
            Assert.Equal(5, period.DayOfWeekTo);
            // Only Hours is set, so Minutes stays 0 and WithMinutes gives "09" plus ":00".
            Assert.Equal("09:00", period.TimeFrom.ToString(TimePrecision.WithMinutes));
            // Each precision at or below WithMilliseconds adds a part: "17", then ":30", then
            // ":15", then ".250".
            Assert.Equal("17:30:15.250", period.TimeTo.ToString(TimePrecision.WithMilliseconds));

            var summary = RoundTrip(new AccountSummary
            {
                Bins = new[] { new Bin(240f, "General"), new Bin(140f, "Recycling") }
            });
            Assert.Equal(2, summary.Bins.Length);
            Assert.Equal(140, summary.Bins[1].BinSize);
            Assert.Equal("Recycling", summary.Bins[1].WasteType);

            // The assertions below pin the constructor's argument order: the second argument is
            // Count and the third is StartIndex.
            var request = RoundTrip(new AccountInfoRequest("A100", 10, 20));
            Assert.Equal("A100", request.AccountNumber);
            Assert.Equal(10, request.Count);
            Assert.Equal(20, request.StartIndex);
        }

        [Theory]
        [InlineData("00", true)]
        [InlineData("05", false)]
        [InlineData(null, false)]
        public void PaymentSucceedsOnlyForCode00(string resultCode, bool expected)
        {
            var payment = new RedirectPayment { ResultCode = resultCode };
            Assert.Equal(expected, payment.IsSuccess);
            // Checking IsSuccess both before and after the round trip shows the result still holds
            // on the read copy. The null row covers a payment with no result code.
            Assert.Equal(expected, RoundTrip(payment).IsSuccess);
        }

        [Fact]
        public void DisplayTexts()
        {
            var culture = CultureInfo.CurrentCulture;
            // The invariant culture makes the float 240 print as "240" whatever the machine's
            // culture is. The finally block restores the old culture so that other tests are not
            // affected.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("240L General", new Bin(240f, "General").ToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // Balance is never set here, so it keeps its default of 0, and that 0 shows in the
            // cell.
            Assert.Equal("<tr><td>Glass</td><td>0</td></tr>", new WaiverBalance { WasteType = "Glass" }.ToString());
            Assert.Equal("<tr><td>Glass</td><td>3</td></tr>", new WaiverBalance { WasteType = "Glass", Balance = 3 }.ToString());
            Assert.Equal("Cork", new County { Name = "Cork" }.ToString());
        }

        [Theory]
        [InlineData(TimePrecision.WithHours, "09")]
        [InlineData(TimePrecision.WithMinutes, "09:30")]
        [InlineData(TimePrecision.WithSeconds, "09:30:15")]
        [InlineData(TimePrecision.WithMilliseconds, "09:30:15.250")]
        public void TimeIsWrittenToItsPrecision(TimePrecision precision, string expected)
        {
            var time = new Time { Hours = 9, Minutes = 30, Seconds = 15, Milliseconds = 250 };
            Assert.Equal(expected, time.ToString(precision));
        }

        [Fact]
        public void FileDisposeClosesTheStreamOnce()
        {
            var stream = new MemoryStream(new byte[] { 1, 2, 3 });
            var file = new File { FileStream = stream };
            file.Dispose();
            Assert.Null(file.FileStream);
            Assert.False(stream.CanRead);
            // This second call passes only if Dispose does not throw once FileStream is already
            // null.
            file.Dispose();
        }
    }
}
