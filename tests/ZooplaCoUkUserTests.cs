/*
 * Checks that a user JSON payload deserializes into ZooplaCoUkUser, including the id, phone, image
 * array and nested showroom address under their snake_case names.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class ZooplaCoUkUserTests
    {
        [Fact]
        public void SiteJsonDeserializesWithImages()
        {
            // The payload also carries a null about and an empty locations array, so those values
            // must deserialize too.
            string json = "{\"data\":{\"about\":null,\"has_phone\":true,\"id\":42,\"images\":[{\"id\":\"a\"},{\"id\":\"b\"}],"
                + "\"locations\":[],\"phone\":\"07700900123\",\"showroom_address\":{\"city\":\"Leeds\"},\"lang\":\"en\"}}";

            ZooplaCoUkUser user = JsonConvert.DeserializeObject<ZooplaCoUkUser>(json);

            Assert.Equal(42, user.data.id);
            Assert.Equal("07700900123", user.data.phone);
            Assert.Equal(2, user.data.images.Length);
            Assert.NotNull(user.data.showroom_address);
        }
    }
}
