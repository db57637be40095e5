/*
 * Pins Ramz_Sazi to fixed lowercase hex digests: the standard MD5 of "abc" and one for Persian
 * text.
 */
using Ramz;
using Xunit;

namespace tests
{
    public class Md5TextHasherTests
    {
        [Fact]
        public void Ramz_Sazi_GivesLowerCaseHexMd5OfUtf8Bytes()
        {
            Md5TextHasher hasher = new Md5TextHasher();
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", hasher.Ramz_Sazi("abc"));
            Assert.Equal("78903c575b0dda53c4a7644a2dd36d0e", hasher.Ramz_Sazi("سلام"));
        }
    }
}
