/*
 * Exercises the protocol's string helpers without a port: building the two check characters, and
 * reading identity fields and follow-up messages out of one fixed identify reply.
 */
using TorvaRix.Communications;
using TorvaRix.Entities;
using Xunit;

namespace TorvaRix.Tests
{
    public class CommunicationsTests
    {
        private const string IdentifyReply = "$#\r012345678932@@";

        [Fact]
        public void CheckCharactersAreTheXorInTwoNibbles()
        {
            // '$' ^ '#' = 0x07: low nibble 'G', high nibble '@'.
            Assert.Equal("G@", S3LPipe.CalculateParityOnly(2, "$#"));
            Assert.Equal("$#G@", Extentions.CalculateParityEx(2, "$#"));
            // CalculateParity always covers bytes 0..11.
            string frame = S3LPipe.CalculateParity(12, "$?0123456789");
            Assert.Equal(Extentions.CalculateParityEx(12, "$?0123456789"), frame);
            Assert.Equal(14, frame.Length);
        }

        [Fact]
        public void IdentityParsersReadTheIdentifyReply()
        {
            Assert.Equal("69876543210", IdentifyReply.ParseSerialNumber());
            Assert.Equal("32", IdentifyReply.ParseFirmwareS3L());
            Assert.Equal("23", IdentifyReply.ParseFirmware());
            string info = IdentifyReply.CreateInfoMessage();
            // The info message is "$?" followed by the ten digits after the carriage return in the
            // reply, plus the two check characters.
            Assert.StartsWith("$?0123456789", info);
            Assert.Equal(Extentions.CalculateParityEx(12, "$?0123456789"), info);
            Assert.Equal(15, IdentifyReply.CreateShortAddressMessage().Length);
        }
    }
}
