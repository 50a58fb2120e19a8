using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The forms share one display connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MDD_256T.Tests
{
    /// <summary>
    /// Builds settings blocks with a correct CRC and drives the dialogs as a caller and a user do.
    /// </summary>
    static class Blocks
    {
        /// <summary>
        /// A detector block: address 5, serial 12345678, mode 1, power on with the threshold
        /// editor (DET_P), delays 10 and 30 s, parity 1, alarm type 1, unit "ppm ", gas "CO".
        /// </summary>
        public static byte[] Detector(float range, float a1, float a2, float a3, byte userSettings, byte direction)
        {
            byte[] b = new byte[112];
            b[TMS.FLASH_SLAVE_ADDR] = 5;
            b[TMS.FLASH_SERIAL_NR + 1] = 0xBC;
            b[TMS.FLASH_SERIAL_NR + 2] = 0x61;
            b[TMS.FLASH_SERIAL_NR + 3] = 0x4E;
            b[TMS.FLASH_WORK_MODE] = 1;
            b[TMS.FLASH_USER_SETTINGS] = userSettings;
            b[TMS.FLASH_DEVICE_SETTINGS] = 0x03;
            b[TMS.FLASH_OUTPUT_ON + 1] = 10;
            b[TMS.FLASH_OUTPUT_OFF + 1] = 30;
            PutFloat(b, TMS.FLASH_ALARM1, a1);
            PutFloat(b, TMS.FLASH_ALARM2, a2);
            PutFloat(b, TMS.FLASH_ALARM3, a3);
            b[TMS.FLASH_DEVICE_CODE] = 43;
            b[TMS.FLASH_UART_SETTINGS] = 1;
            b[TMS.FLASH_ALARM_TYPE] = 1;
            b[TMS.FLASH_ALARM_DIR] = direction;
            PutFloat(b, TMS.FLASH_RANGE, range);
            Encoding.ASCII.GetBytes("ppm CO      ").CopyTo(b, TMS.FLASH_TEXT_UNIT);
            b[TMS.FLASH_HW_VERSION] = 2;
            b[TMS.FLASH_SW_VERSION] = 5;
            Sign(b);
            return b;
        }

        /// <summary>
        /// Sensor data with status 1 from byte 64: serial 23456789, type "MS-CH4", unit "%LEL",
        /// gas "CH4", alarm type 4.
        /// </summary>
        public static void Sensor(byte[] b, float range, float a1, float a2, float a3, byte direction)
        {
            b[TMS.FLASH_MS_STATUS] = 1;
            BitConverter.GetBytes(23456789u).CopyTo(b, TMS.FLASH_MS_SERIAL);
            Array.Reverse(b, TMS.FLASH_MS_SERIAL, 4);
            Encoding.ASCII.GetBytes("MS-CH4  %LELCH4     ").CopyTo(b, TMS.FLASH_MS_TEXT_DEV_TYPE);
            PutFloat(b, TMS.FLASH_MS_ALARM1, a1);
            PutFloat(b, TMS.FLASH_MS_ALARM2, a2);
            PutFloat(b, TMS.FLASH_MS_ALARM3, a3);
            PutFloat(b, TMS.FLASH_MS_RANGE, range);
            b[TMS.FLASH_MS_ALARM_DIR] = direction;
            b[TMS.FLASH_MS_ALARM_TYPE] = 4;
        }

        public static void Sign(byte[] b)
        {
            UInt16 crc = CRC.Crc16Silabs(b, 62);
            b[62] = (byte)(crc >> 8);
            b[63] = (byte)crc;
        }

        public static void PutFloat(byte[] b, int offset, float value)
        {
            BitConverter.GetBytes(value).CopyTo(b, offset);
            Array.Reverse(b, offset, 4);
        }

        public static float GetFloat(byte[] b, int offset)
        {
            byte[] f = new byte[4];
            Array.Copy(b, offset, f, 0, 4);
            Array.Reverse(f);
            return BitConverter.ToSingle(f, 0);
        }

        /// <summary>
        /// Opens the configuration window as the host does: language and block first, then Show,
        /// which runs Load.
        /// </summary>
        public static KonfigMDD1Window Open(byte[] block, string language = "eng")
        {
            KonfigMDD1Window window = new KonfigMDD1Window();
            window.language = language;
            window.bytesToDisplay = block;
            window.Show();
            return window;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The value column of one of the window's grids.
        /// </summary>
        public static string[] Values(Form form, string grid)
        {
            BindingList<KonfigMDD1Window.configItem> rows = (BindingList<KonfigMDD1Window.configItem>)Find<DataGridView>(form, grid).DataSource;
            return rows.Select(row => row.Wartość).ToArray();
        }

        /// <summary>
        /// Moves a slider as a user does: the new position, then its Scroll handler.
        /// </summary>
        public static void Scroll(Form form, string trackBar, int value, string handler)
        {
            Find<TrackBar>(form, trackBar).Value = value;
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
