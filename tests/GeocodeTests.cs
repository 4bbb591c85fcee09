/*
 * xUnit tests that host the geocode stub on a local port and call it through a WCF channel over
 * basic HTTP. They check case-insensitive matching with result order and coordinates, the typed
 * fault for an empty query, and nearest-place reverse lookup. Port 8082 differs from the 8081 used
 * by the stub's Main, so a standalone instance can run alongside.
 */
using System.ServiceModel;
using VisualWebPartProject1.GeocodeService;
using Xunit;

namespace Tests
{
    public class GeocodeTests
    {
        const string Address = "http://localhost:8082/GeocodeService";

        /// <summary>
        /// Each call opens a fresh host and closes it in finally, so a fault from the service still
        /// propagates after the host is shut down.
        /// </summary>
        static T Call<T>(System.Func<IGeocodeService, T> call)
        {
            var host = GeocodeService.Program.Open(Address);
            try
            {
                return call(new ChannelFactory<IGeocodeService>(new BasicHttpBinding(), Address).CreateChannel());
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void GeocodeReturnsEveryMatchingPlaceWithItsLocation()
        {
            // Uppercase "PARIS" matches both Paris entries through the ordinal ignore-case search,
            // in the order of the stub's place array.
            var results = Call(service => service.Geocode(new GeocodeRequest { Query = "PARIS" })).Results;
            Assert.Equal(new[] { "Paris, France", "Paris, Texas, United States" }, System.Array.ConvertAll(results, r => r.DisplayName));
            Assert.Equal(48.8566, results[0].Locations[0].Latitude);
            Assert.Equal(-95.5555, results[1].Locations[0].Longitude);
        }

        [Fact]
        public void EmptyQueryIsAFaultWithAReason()
        {
            var fault = Assert.Throws<FaultException<ResponseSummary>>(() => Call(service => service.Geocode(new GeocodeRequest { Query = "" })));
            Assert.NotEmpty(fault.Detail.FaultReason);
        }

        [Fact]
        public void ReverseGeocodeReturnsTheNearestPlace()
        {
            // At (48, 3) Paris, France is by far the nearest of the five places, so exactly one
            // result naming it is expected.
            var results = Call(service => service.ReverseGeocode(new ReverseGeocodeRequest { Location = new Location { Latitude = 48.0, Longitude = 3.0 } })).Results;
            Assert.Equal("Paris, France", Assert.Single(results).DisplayName);
        }
    }
}
