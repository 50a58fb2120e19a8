/*
 * Drives the configuration window through the Blocks helpers. Each test builds a block, signs it
 * when it has changed fields, and opens it so that Load runs. It then reads the grids and editors,
 * or moves sliders, ticks boxes and clicks Apply before decoding bytesToSend. Any field changed
 * after Blocks.Detector needs a new Blocks.Sign before Open, or the window treats the block as
 * corrupt and disables Apply.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MDD_256T.Tests
{
    public class KonfigMDD1WindowTests
    {
        /// <summary>
        /// Both cases use the same block, and only the language and device code differ: the code
        /// picks the title. Worked values: OUTPUT_OFF bytes 0x02 0x58 read high byte first give
        /// 600. UART byte 3 shows as the two-stop-bit row and as parity index 2. With the direction
        /// flag for A2, only that threshold shows "&lt;", and the others show "≥".
        /// </summary>
        [Theory]
        [InlineData("pol", 43, "DG/M", new[] { "W2.5", "17", "Brak (2 bity stopu)", "12345678", "Z pamięcią", "użytkownika", "nieaktywna", "włączone", "pomiarowy", "10", "600", "≥2.5", "<5.0", "≥10.0", "NDS_NDSCH", "20.0", "%LEL", "CH4     " })]
        [InlineData("eng", 56, "DG/EM", new[] { "W2.5", "17", "None (stop bits: Two)", "12345678", "With memory", "user settings", "inactive", "ON", "measuring", "10", "600", "≥2.5", "<5.0", "≥10.0", "TWA_STEL", "20.0", "%LEL", "CH4     " })]
        public void Load_shows_the_block_in_the_grid_and_the_editors(string language, byte deviceCode, string title, string[] rows)
        {
            byte[] block = Blocks.Detector(20, 2.5f, 5, 10, 0x01, TMS._DOWN_ALARM2_);
            block[TMS.FLASH_SLAVE_ADDR] = 17;
            block[TMS.FLASH_UART_SETTINGS] = 3;
            block[TMS.FLASH_OUTPUT_OFF] = 0x02;
            block[TMS.FLASH_OUTPUT_OFF + 1] = 0x58;
            block[TMS.FLASH_ALARM_TYPE] = 3;
            block[TMS.FLASH_DEVICE_CODE] = deviceCode;
            // The 12 text bytes split into a four-character unit, "%LEL", and an eight-character
            // gas name, "CH4     ", and the rows expect the padding kept.
            Encoding.ASCII.GetBytes("%LELCH4     ").CopyTo(block, TMS.FLASH_TEXT_UNIT);
            // The fields set above changed CRC-covered bytes, so the block is signed again here.
            Blocks.Sign(block);
            using (KonfigMDD1Window window = Blocks.Open(block, language))
            {
                Assert.Equal(rows, Blocks.Values(window, "MDDdataGridView"));
                Assert.Equal(title, window.Text);
                Assert.True(Blocks.Find<RadioButton>(window, "pamRadioButton").Checked);
                Assert.True(Blocks.Find<RadioButton>(window, "detOnRadioButton").Checked);
                Assert.True(Blocks.Find<RadioButton>(window, "ProgiUSERradioButton").Checked);
                Assert.True(Blocks.Find<CheckBox>(window, "DirA2CheckBox").Checked);
                Assert.Equal(10, Blocks.Find<NumericUpDown>(window, "onDelayNumericUpDown").Value);
                Assert.Equal(600, Blocks.Find<NumericUpDown>(window, "offDelayNumericUpDown").Value);
                Assert.Equal(17, Blocks.Find<NumericUpDown>(window, "adresNumericUpDown").Value);
                Assert.Equal(2, Blocks.Find<ComboBox>(window, "parityComboBox").SelectedIndex);
                // For range 20, the sliders count in tenths: the range 20 gives a maximum of 200,
                // and threshold 2.5 gives position 25.
                Assert.Equal(200, Blocks.Find<TrackBar>(window, "trackBarA3").Maximum);
                Assert.Equal(25, Blocks.Find<TrackBar>(window, "trackBarA1").Value);
                Assert.True(window.sendButton.Enabled);
            }
        }

        /// <summary>
        /// Status 1 fills ten sensor rows, and the A3 direction flag turns that row into "&lt;40".
        /// The test then edits the block it passed in and calls displayData again. No new signing
        /// is needed, because the sensor bytes lie outside the CRC.
        /// </summary>
        [Fact]
        public void Sensor_grid_is_filled_for_status_1_only()
        {
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x01, 0);
            Blocks.Sensor(block, 100, 10, 20, 40, TMS._DOWN_ALARM3_);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                Assert.Equal(new[] { "threshold", "23456789", "MS-CH4  ", "%LEL", "CH4     ", "≥10", "≥20", "<40", "100", "15 min." }, Blocks.Values(window, "MSdataGridView"));

                block[TMS.FLASH_MS_DEV_SETTINGS] = TMS.DET_P;
                // The serial is stored most significant byte first, as Blocks.Sensor stores it.
                // The value 99999999 is expected to show as "?".
                BitConverter.GetBytes(99999999u).Reverse().ToArray().CopyTo(block, TMS.FLASH_MS_SERIAL);
                window.displayData();
                Assert.Equal("measuring", Blocks.Values(window, "MSdataGridView")[0]);
                Assert.Equal("?", Blocks.Values(window, "MSdataGridView")[1]);

                // A status other than 1 is expected to leave the sensor grid empty.
                block[TMS.FLASH_MS_STATUS] = 2;
                window.displayData();
                Assert.Empty(Blocks.Values(window, "MSdataGridView"));
            }
        }

        /// <summary>
        /// With user settings 0x00, the user-threshold option starts unchecked. The rising
        /// thresholds nest: A2's slider tops out at A3's value, 40, and A1's slider at A2's value,
        /// 20.
        /// </summary>
        [Fact]
        public void Editing_thresholds_selects_user_thresholds_and_nests_rising_ones()
        {
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x00, 0);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                RadioButton user = Blocks.Find<RadioButton>(window, "ProgiUSERradioButton");
                Assert.False(user.Checked);
                Assert.Equal(40, Blocks.Find<TrackBar>(window, "trackBarA2").Maximum);
                Assert.Equal(20, Blocks.Find<TrackBar>(window, "trackBarA1").Maximum);

                // Moving a slider is expected to select user thresholds and to raise the maximum
                // of the slider below, together with its label.
                Blocks.Scroll(window, "trackBarA3", 60, "trackBarA3_Scroll");
                Assert.True(user.Checked);
                Assert.Equal(60, Blocks.Find<TrackBar>(window, "trackBarA2").Maximum);
                Assert.Equal("60", Blocks.Find<Label>(window, "maxA2Label").Text);
                Blocks.Scroll(window, "trackBarA2", 50, "trackBarA2_Scroll");
                Assert.Equal(50, Blocks.Find<TrackBar>(window, "trackBarA1").Maximum);

                // Marking A2 as falling frees A2 and A1 up to the full range of 100, so nesting
                // applies only to rising thresholds.
                Blocks.Find<CheckBox>(window, "DirA2CheckBox").Checked = true;
                Assert.Equal(100, Blocks.Find<TrackBar>(window, "trackBarA2").Maximum);
                Assert.Equal(100, Blocks.Find<TrackBar>(window, "trackBarA1").Maximum);
            }
            // A fresh window shows that ticking a direction box alone also selects user
            // thresholds.
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                Blocks.Find<CheckBox>(window, "DirA1CheckBox").Checked = true;
                Assert.True(Blocks.Find<RadioButton>(window, "ProgiUSERradioButton").Checked);
                Assert.Equal(100, Blocks.Find<TrackBar>(window, "trackBarA1").Maximum);
            }
        }

        [Fact]
        public void Apply_sends_the_edits_in_a_signed_frame()
        {
            // User settings 0x03 and alarm type 3 are set before signing, so the expected bytes
            // below show what Apply changes.
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x03, 0);
            block[TMS.FLASH_ALARM_TYPE] = 3;
            Blocks.Sign(block);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                int raised = 0;
                window.sendNewConfig += (sender, e) => raised++;
                Blocks.Scroll(window, "trackBarA3", 80, "trackBarA3_Scroll");
                Blocks.Scroll(window, "trackBarA2", 30, "trackBarA2_Scroll");
                Blocks.Scroll(window, "trackBarA1", 15, "trackBarA1_Scroll");
                Blocks.Find<CheckBox>(window, "DirA3CheckBox").Checked = true;
                Blocks.Find<RadioButton>(window, "podtRadioButton").Checked = true;
                Blocks.Find<RadioButton>(window, "detOffRadioButton").Checked = true;
                Blocks.Find<NumericUpDown>(window, "onDelayNumericUpDown").Value = 20;
                Blocks.Find<NumericUpDown>(window, "offDelayNumericUpDown").Value = 300;
                Blocks.Find<NumericUpDown>(window, "adresNumericUpDown").Value = 9;
                Blocks.Find<ComboBox>(window, "parityComboBox").SelectedIndex = 2;

                // Apply is expected to raise sendNewConfig exactly once and to leave the frame in
                // bytesToSend.
                window.sendButton.PerformClick();

                byte[] sent = window.bytesToSend;
                Assert.Equal(1, raised);
                Assert.Equal(15f, Blocks.GetFloat(sent, TMS.FLASH_ALARM1));
                Assert.Equal(30f, Blocks.GetFloat(sent, TMS.FLASH_ALARM2));
                Assert.Equal(80f, Blocks.GetFloat(sent, TMS.FLASH_ALARM3));
                Assert.Equal(100f, Blocks.GetFloat(sent, TMS.FLASH_RANGE));
                Assert.Equal(TMS._DOWN_ALARM3_, sent[TMS.FLASH_ALARM_DIR]);
                Assert.Equal(4, sent[TMS.FLASH_WORK_MODE]);
                // The delays are written as two big-endian bytes each: 0x00 0x14 is 20, and 0x01
                // 0x2C is 300.
                Assert.Equal(new byte[] { 0x00, 0x14, 0x01, 0x2C }, sent.Skip(TMS.FLASH_OUTPUT_ON).Take(4));
                Assert.Equal(9, sent[TMS.FLASH_SLAVE_ADDR]);
                // Parity index 2 is written back as 3, which is the reverse of the mapping in the
                // Load test.
                Assert.Equal(3, sent[TMS.FLASH_UART_SETTINGS]);
                // Choosing detOff turns device settings 0x03 into 0x02. User settings 0x03 come
                // back as 0x01.
                Assert.Equal(0x01, sent[TMS.FLASH_USER_SETTINGS]);
                Assert.Equal(0x02, sent[TMS.FLASH_DEVICE_SETTINGS]);
                Assert.Equal(1, sent[TMS.FLASH_ALARM_TYPE]);
                // Bytes 2 to 9 are expected to pass through exactly as read.
                Assert.Equal(block.Take(10).Skip(2), sent.Take(10).Skip(2));

                // The frame is 64 bytes long. Padding it with 48 zero bytes gives the 112-byte
                // layout, with sensor status 0. Apply staying enabled after reloading it shows
                // that the frame's own CRC at 62-63 is correct.
                window.bytesToDisplay = sent.Concat(new byte[48]).ToArray();
                window.displayData();
                Assert.True(window.sendButton.Enabled);
            }
        }

        [Fact]
        public void Apply_with_automatic_thresholds_sends_the_device_thresholds_back()
        {
            // User settings 0x02 mean automatic thresholds. Apply is expected to send bytes 0 to
            // 61 unchanged, with thresholds, direction and alarm type 3 intact, and only the user
            // settings byte cleared to 0x00.
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x02, TMS._DOWN_ALARM2_);
            block[TMS.FLASH_ALARM_TYPE] = 3;
            Blocks.Sign(block);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                window.sendButton.PerformClick();

                byte[] expected = block.Take(62).ToArray();
                expected[TMS.FLASH_USER_SETTINGS] = 0x00;
                Assert.Equal(expected, window.bytesToSend.Take(62));
            }
        }

        [Fact]
        public void Apply_with_no_edit_gives_the_block_back()
        {
            // Range 1.4 shows with two decimals. With no edits, the whole 64-byte frame, CRC
            // included, must equal the input, so the fractional thresholds survive the slider
            // round trip.
            byte[] block = Blocks.Detector(1.4f, 0.2f, 0.5f, 1.0f, 0x01, 0);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                Assert.Equal("1.40", Blocks.Find<Label>(window, "maxA3Label").Text);

                window.sendButton.PerformClick();

                Assert.Equal(block.Take(64), window.bytesToSend);
            }
        }

        [Fact]
        public void Apply_after_taking_the_sensors_settings_sends_the_sensors_range()
        {
            byte[] block = Blocks.Detector(100, 10, 20, 40, 0x01, 0);
            Blocks.Sensor(block, 300, 20, 50, 100, TMS._DOWN_ALARM1_);
            using (KonfigMDD1Window window = Blocks.Open(block))
            {
                // Taking the sensor's settings is expected to load its range of 300, its
                // thresholds and its A1 direction flag into the editors, and Apply writes them
                // into the detector's fields.
                Blocks.Find<Button>(window, "SetMSParametersButton").PerformClick();
                Assert.Equal(300, Blocks.Find<TrackBar>(window, "trackBarA3").Maximum);

                window.sendButton.PerformClick();

                byte[] sent = window.bytesToSend;
                Assert.Equal(300f, Blocks.GetFloat(sent, TMS.FLASH_RANGE));
                Assert.Equal(20f, Blocks.GetFloat(sent, TMS.FLASH_ALARM1));
                Assert.Equal(50f, Blocks.GetFloat(sent, TMS.FLASH_ALARM2));
                Assert.Equal(100f, Blocks.GetFloat(sent, TMS.FLASH_ALARM3));
                Assert.Equal(TMS._DOWN_ALARM1_, sent[TMS.FLASH_ALARM_DIR]);
            }
        }
    }
}
