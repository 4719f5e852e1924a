/*
 * Covers three helpers. ParseJSON turns text into a Payload and returns null, rather than
 * throwing, on malformed text or a value of the wrong type. MD5HashHelper computes digests of
 * bytes and text. Serializer keeps one static Instance per type; Serialize writes that instance to
 * a file and Deserialize replaces it, so the two share state through the static.
 */
using System;
using System.IO;
using System.Text;
using QuameDex.Helper;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class Payload
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public decimal Price { get; set; }
    }

    public class JsonMd5SerializerTests
    {
        [Fact]
        public void JsonTextBecomesAnObject()
        {
            var payload = JSONParser<Payload>.ParseJSON("{\"Name\":\"Кофе\",\"Count\":3,\"Price\":45.5}");
            Assert.Equal("Кофе", payload.Name);
            Assert.Equal(3, payload.Count);
            Assert.Equal(45.5m, payload.Price);

            Assert.Null(JSONParser<Payload>.ParseJSON("not json"));
            Assert.Null(JSONParser<Payload>.ParseJSON("{\"Count\":\"три\"}"));
        }

        [Fact]
        public void Md5OfBytesAndText()
        {
            // The byte overload returns raw digest bytes, formatted here as lowercase hex; the
            // string overload already returns that lowercase hex.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", BitConverter.ToString(MD5HashHelper.GetMD5Hash(Encoding.ASCII.GetBytes("abc"))).Replace("-", "").ToLower());
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5HashHelper.GetMD5Hash("abc"));

            // Verification ignores the case of the expected hex string.
            Assert.True(MD5HashHelper.VerifyMD5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.True(MD5HashHelper.VerifyMD5Hash("abc", "900150983cd24fb0d6963f7d28e17f72"));
            Assert.False(MD5HashHelper.VerifyMD5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }

        [Fact]
        public void SettingsFileReadsBackTheSameValues()
        {
            var path = Path.GetTempFileName();
            Serializer<Payload>.Instance = new Payload { Name = "Чай", Count = 7, Price = 12.5m };

            Serializer<Payload>.Serialize(path);
            // Cleared so that the assertion proves Deserialize set a fresh instance.
            Serializer<Payload>.Instance = null;
            Serializer<Payload>.Deserialize(path);

            PropertyAssert.Equal(new Payload { Name = "Чай", Count = 7, Price = 12.5m }, Serializer<Payload>.Instance);
            File.Delete(path);
            // With the file gone, Deserialize throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => Serializer<Payload>.Deserialize(path));
        }
    }
}
