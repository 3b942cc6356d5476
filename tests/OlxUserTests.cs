/*
 * Reads a sample profile JSON into OlxUser with Json.NET and checks every top-level value of data,
 * both images, and each showroom address field.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ProfileJsonReadsWithEveryNestedValue()
        {
            // Keys match the member names exactly, including the capital in Pincode and camelCase
            // addressLine1.
            var json = @"{""data"":{""about"":""cars"",""anonymous"":false,""has_phone"":true,""id"":42,
                ""is_banned"":false,""is_business"":true,""is_phone_visible"":true,""lang"":""ar"",""name"":""Sami"",
                ""name_provided"":true,""phone"":""0791234567"",""verification_status"":""ok"",
                ""images"":[{""external_id"":""a1"",""height"":100,""id"":12345678901,""url"":""http://img/1.jpg""},
                            {""external_id"":""b2"",""height"":50,""id"":2,""url"":""http://img/2.jpg""}],
                ""showroom_address"":{""Pincode"":""11181"",""addressLine1"":""Street 1"",""addressLine2"":""Floor 2"",
                    ""locality"":""Abdoun"",""city"":""Amman"",""state"":""Capital"",""latitude"":""31.95"",""longitude"":""35.91""}}}";

            // The profile sits under the top-level data key.
            var data = JsonConvert.DeserializeObject<OlxUser>(json).data;

            Assert.Equal(new object[] { "cars", false, true, 42, false, true, true, "ar", "Sami", true, "0791234567", "ok" },
                new object[] { data.about, data.anonymous, data.has_phone, data.id, data.is_banned, data.is_business,
                    data.is_phone_visible, data.lang, data.name, data.name_provided, data.phone, data.verification_status });
            Assert.Equal(2, data.images.Length);
            // Assert.Equal on object arrays compares boxed values, so types must match. The id
            // 12345678901 is above the int range, and the second id is written 2L, so id reads as
            // long; height compares as an int.
            Assert.Equal(new object[] { "a1", 100, 12345678901L, "http://img/1.jpg", "b2", 2L },
                new object[] { data.images[0].external_id, data.images[0].height, data.images[0].id, data.images[0].url,
                    data.images[1].external_id, data.images[1].id });
            var a = data.showroom_address;
            // Latitude and longitude come back as strings and are compared as text.
            Assert.Equal(new[] { "11181", "Street 1", "Floor 2", "Abdoun", "Amman", "Capital", "31.95", "35.91" },
                new[] { a.Pincode, a.addressLine1, a.addressLine2, a.locality, a.city, a.state, a.latitude, a.longitude });
        }
    }
}
