/*
 * Checks the CRC routine against fixed check values, then shows that the configuration window
 * accepts a block signed with that CRC and refuses the detector part once one covered byte
 * changes.
 */
using System.Windows.Forms;
using Xunit;

namespace MDD_256T.Tests
{
    public class CrcTests
    {
        /// <summary>
        /// The last two cases share the tail AA BB CC yet expect different values, because with a
        /// start value of 0xFFFF even leading zero bytes change the register.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x63 }, 0xBD35)]
        [InlineData(new byte[] { 0x8C }, 0xB1F4)]
        [InlineData(new byte[] { 0x7D }, 0x4ECA)]
        [InlineData(new byte[] { 0xAA, 0xBB, 0xCC }, 0x6CF6)]
        [InlineData(new byte[] { 0x00, 0x00, 0xAA, 0xBB, 0xCC }, 0xB166)]
        public void Crc16Silabs_gives_the_check_values(byte[] data, int expected)
        {
            Assert.Equal(expected, CRC.Crc16Silabs(data, data.Length));
        }

        [Fact]
        public void DisplayData_accepts_a_signed_block_and_rejects_it_after_one_byte_is_changed()
        {
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x01, 0);
            Blocks.Sensor(block, 300, 20, 50, 100, 0);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                Assert.True(window.sendButton.Enabled);
                Assert.Equal(18, Blocks.Values(window, "MDDdataGridView").Length);

                // This flips one bit of a threshold without calling Blocks.Sign, so the CRC stored
                // at 62-63 no longer matches bytes 0 to 61.
                window.bytesToDisplay[TMS.FLASH_ALARM1 + 1] ^= 0x01;
                window.displayData();

                Assert.False(window.sendButton.Enabled);
                Assert.Empty(Blocks.Values(window, "MDDdataGridView"));
                Assert.False(Blocks.Find<RadioButton>(window, "ProgiUSERradioButton").Checked);
                // The sensor grid still fills, because sensor data from byte 64 lies outside the
                // CRC.
                Assert.Equal(10, Blocks.Values(window, "MSdataGridView").Length);
            }
        }
    }
}
