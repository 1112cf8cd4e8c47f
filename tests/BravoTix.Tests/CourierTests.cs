using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CourierAPI.Classes;
using Xunit;

namespace BravoTix.Tests
{
    public class CourierTests
    {
        [Fact]
        public async Task CreatedShipmentIsFoundByReferenceAndCancelled()
        {
            var created = await CourierClient.CreateShipmentAsync(new CourierClient.CreateShipmentRequest
            {
                DeliveryAddress = new CourierClient.CourierAddress { City = "Durban", Zone = "KZN" },
                DeliveryContact = new CourierClient.CourierContact { Name = "Jan Smit" },
                Parcels = new List<CourierClient.Parcels> { new CourierClient.Parcels { ParcelDescription = "Scope" } }
            });
            Assert.False(string.IsNullOrEmpty(created.ShortTrackingReference));

            var found = (await CourierClient.GetOneShipmentAsync(created.ShortTrackingReference)).ShipmentList.Single();
            Assert.Equal("Durban", found.DeliveryAddress.City);
            Assert.Equal("Scope", found.Parcels.Single().ParcelDescription);
            Assert.NotEqual("cancelled", found.Status);

            await CourierClient.CancelShipmentAsync(new CourierClient.CancelShipmentRequest { TrackingReference = created.ShortTrackingReference });
            Assert.Equal("cancelled", (await CourierClient.GetOneShipmentAsync(created.ShortTrackingReference)).ShipmentList.Single().Status);
            Assert.Empty((await CourierClient.GetOneShipmentAsync("NO-SUCH-REF")).ShipmentList);
        }

        [Fact]
        public async Task RatesForTwoParcelsWithAnIssuedToken()
        {
            var request = new clsCourierGuy.GetRatesRequest
            {
                collection_address = new clsCourierGuy.CGaddress { city = "Pretoria", zone = "Gauteng" },
                delivery_address = new clsCourierGuy.CGaddress { city = "Cape Town", zone = "Western Cape" },
                parcels = new List<clsCourierGuy.parcel>
                {
                    new clsCourierGuy.parcel { submitted_weight_kg = 2.2, submitted_length_cm = 20, submitted_width_cm = 20, submitted_height_cm = 20 },
                    new clsCourierGuy.parcel { submitted_weight_kg = 1, submitted_length_cm = 50, submitted_width_cm = 40, submitted_height_cm = 30 }
                }
            };

            eCommLib.Constants.CourierGuyTenmpToken = "not-issued";
            Assert.Null((await clsCourierGuy.GetShippingRatesAsync(request)).rates);

            eCommLib.Constants.CourierGuyTenmpToken = await clsCourierGuy.GetToken();
            var rates = (await clsCourierGuy.GetShippingRatesAsync(request)).rates;

            Assert.NotEmpty(rates);
            foreach (var rate in rates)
            {
                // 2.2 kg by weight (3 kg charged), 12 kg by volume.
                Assert.Equal(15m, rate.charged_weight);
                Assert.Equal(2, rate.base_rate.charge_per_parcel.Count);
                Assert.True(rate.base_rate.charge_per_parcel[1] > rate.base_rate.charge_per_parcel[0]);
                Assert.Equal(rate.rate_excluding_vat + rate.base_rate.vat, rate.rate);
            }
        }
    }
}
