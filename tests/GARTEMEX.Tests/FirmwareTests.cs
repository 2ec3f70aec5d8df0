using System.IO;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// Firmware upgrade: the .fy file read into the image the Uploader programs, and the
    /// flash checksum it compares with the bootloader's.
    /// </summary>
    public class FirmwareTests
    {
        [Fact]
        public void FirmwareFileBecomesWordPaddedImageWithFlashChecksum()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, System.Text.Encoding.ASCII.GetBytes("123456789"));
                FYFirmware fw = FYFirmware.ProcessFirmware(file);
                Assert.Equal(12, fw.image.Length);
                Assert.Equal(new byte[] { (byte)'9', 0xFF, 0xFF, 0xFF }, new[] { fw.image[8], fw.image[9], fw.image[10], fw.image[11] });
                // CRC-32 from 0, not inverted, over the image and the erased rest of a 16-byte flash.
                Assert.Equal(0x801A57E1u, fw.Crc(16));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
