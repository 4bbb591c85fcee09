// Stands in for the retired Virtual Earth geocode web service: IGeocodeService over a few real places.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using VisualWebPartProject1.GeocodeService;

namespace GeocodeService
{
    public class Program : IGeocodeService
    {
        /// <summary>
        /// Only these five fixed places can ever be found or returned, whereas the real geocode
        /// service resolves arbitrary addresses and coordinates.
        /// </summary>
        static readonly GeocodeResult[] Places =
        {
            Place("Paris, France", 48.8566, 2.3522),
            Place("Paris, Texas, United States", 33.6609, -95.5555),
            Place("London, United Kingdom", 51.5074, -0.1278),
            Place("Seattle, Washington, United States", 47.6062, -122.3321),
            Place("Sydney, Australia", -33.8688, 151.2093),
        };

        static GeocodeResult Place(string name, double latitude, double longitude)
        {
            return new GeocodeResult { DisplayName = name, Locations = new[] { new Location { Latitude = latitude, Longitude = longitude } } };
        }

        public GeocodeResponse Geocode(GeocodeRequest request)
        {
            if (string.IsNullOrEmpty(request.Query))
                throw new FaultException<ResponseSummary>(new ResponseSummary { FaultReason = "The query is empty." }, "The query is empty.");
            return new GeocodeResponse { Results = Places.Where(p => p.DisplayName.IndexOf(request.Query, StringComparison.OrdinalIgnoreCase) >= 0).ToArray() };
        }

        public GeocodeResponse ReverseGeocode(ReverseGeocodeRequest request)
        {
            Location at = request.Location;
            return new GeocodeResponse { Results = new[] { Places.OrderBy(p => Distance(p.Locations[0], at)).First() } };
        }

        static double Distance(Location a, Location b)
        {
            double rad = Math.PI / 180;
            double h = Math.Pow(Math.Sin((b.Latitude - a.Latitude) * rad / 2), 2) + Math.Cos(a.Latitude * rad) * Math.Cos(b.Latitude * rad) * Math.Pow(Math.Sin((b.Longitude - a.Longitude) * rad / 2), 2);
            return Math.Asin(Math.Sqrt(h));
        }

        public static ServiceHost Open(string address)
        {
            var host = new ServiceHost(typeof(Program));
            host.AddServiceEndpoint(typeof(IGeocodeService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main()
        {
            Open("http://localhost:8081/GeocodeService");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
