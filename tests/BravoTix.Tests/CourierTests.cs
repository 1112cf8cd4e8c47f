/*
 * Checks that a courier rate request gives no rates while an unissued token is set, and some rates
 * once a token from GetToken is set through the static Constants field.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace BravoTix.Tests
{
    public class CourierTests
    {
        [Fact]
        public async Task RatesOnlyWithAnIssuedToken()
        {
            var request = new clsCourierGuy.GetRatesRequest
            {
                collection_address = new clsCourierGuy.CGaddress { city = "Pretoria", zone = "Gauteng" },
                delivery_address = new clsCourierGuy.CGaddress { city = "Cape Town", zone = "Western Cape" },
                parcels = new List<clsCourierGuy.parcel> { new clsCourierGuy.parcel { submitted_weight_kg = 2.2, submitted_length_cm = 20, submitted_width_cm = 20, submitted_height_cm = 20 } }
            };

            // The token is static shared state and is set before each rate call, so the first call
            // uses the made-up value.
            eCommLib.Constants.CourierGuyTempToken = "not-issued";
            Assert.Null((await clsCourierGuy.GetShippingRatesAsync(request)).rates);

            eCommLib.Constants.CourierGuyTempToken = await clsCourierGuy.GetToken();
            Assert.NotEmpty((await clsCourierGuy.GetShippingRatesAsync(request)).rates);
        }
    }
}
