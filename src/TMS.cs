/*
 * Holds the byte offsets and bit values used to read and build three blocks of data: a detector
 * record with its measuring-system fields, the device's flash configuration image, and a copy of
 * the last registered measuring system's settings. Each offset is chained from the one before it,
 * so the step between two neighbouring offsets is the width of the earlier field, and resizing or
 * inserting a field shifts every offset after it. The byte values listed under an offset are the
 * codes or bit masks expected inside that byte. Two label tables turn alarm and output type codes
 * into display text.
 */
namespace MDD_256T
{
    public static class TMS
    {
        // odpoved = velikost dat + 2x crc + key + code (0xFF)
        public const int _BMC_ANSWER_SIZE_ = 48;
        // prirazeni polozek pro V2 DETY
        public const int ADDR_DET_HEADER = 48;
        /// <summary>
        /// ADDR_DET_SERIAL resolves to 68, inside the header that runs from 48 to 71.
        /// </summary>
        public const int ADDR_DET_SERIAL = ADDR_DET_HEADER + 20;
        /// <summary>
        /// A const expression may refer to a constant declared further down, because the compiler
        /// resolves constants regardless of their order, so this length is 72 − 48 = 24.
        /// </summary>
        public const int ADDR_DET_HEADER_LENGTH = ADDR_DET_TEMPORARY - ADDR_DET_HEADER;
        public const int ADDR_DET_TEMPORARY = ADDR_DET_HEADER + 24;
        /// <summary>
        /// Texts and settings take 32 bytes each: texts start at 104 and settings at 136, and
        /// ADDR_END at 168 is one past the last settings byte.
        /// </summary>
        public const int ADDR_DET_TEXTS = ADDR_DET_TEMPORARY + 32;
        public const int ADDR_DET_SETTINGS = ADDR_DET_TEXTS + 32;
        public const int ADDR_END = ADDR_DET_SETTINGS + 32;
        // v2 detects
        public const int _BMC_DET_KEY = ADDR_DET_HEADER;
        /// <summary>
        /// One-byte header fields follow the key at 48: code at 49, packet number at 50, packet
        /// total at 51, counter at 52 and frame version at 53; the detector serial then spans four
        /// bytes, 54 to 57.
        /// </summary>
        public const int _BMC_DET_CODE = _BMC_DET_KEY + 1;
        public const int _BMC_DET_PACKET_NR = _BMC_DET_CODE + 1;
        public const int _BMC_DET_PACKET_TOTAL = _BMC_DET_PACKET_NR + 1;
        public const int _BMC_DET_COUNTER = _BMC_DET_PACKET_TOTAL + 1;
        public const int _BMC_DET_FRAME_VERSION = _BMC_DET_COUNTER + 1;
        /// <summary>
        /// In this block the byte-typed constants are values expected inside a field, while the
        /// int-typed ones are positions.
        /// </summary>
        public const byte _BMC_DET_FRAME_VERSION_ = 0x01;
        public const int _BMC_DET_SERIAL = _BMC_DET_FRAME_VERSION + 1;
        public const int _BMC_DET_HS_VERSION = _BMC_DET_SERIAL + 4;
        public const byte _BMC_DET_VERSION_ = 0x11;     // aktualni verze
        public const int _BMC_DET_TYPE = _BMC_DET_HS_VERSION + 1;
        /// <summary>
        /// The type codes are single bits, so a type byte can be tested against each one with a
        /// bitwise AND.
        /// </summary>
        public const byte _DETF_TYPE_ = 0x01;       // flammable
        public const byte _DETA_TYPE_ = 0x02;       // toxic
        public const byte _DETP_TYPE_ = 0x04;       // pressure
        public const int _BMC_DET_MODE = _BMC_DET_TYPE + 1;
        public const byte _DET_BASE_MODE_ = 0x01;       // zakladni submod
        public const byte _DET_MS_MODE_ = 0x02;     // mereni vestavenym mericem
        /// <summary>
        /// The init code is 0, so it is detected only by comparing the whole byte with zero; the
        /// other status codes are separate bits.
        /// </summary>
        public const int _BMC_DET_STATUS_READ = _BMC_DET_MODE + 1;
        public const byte _BMC_DET_INIT_RD_ = 0x00;     // init po startu
        public const byte _BMC_DET_CONFIG_ = 0x01;      // config mode
        public const byte _BMC_DET_INFO_ = 0x02;        // INFO mode
        public const byte _BMC_DET_DATA_ = 0x04;        // normalni prace
        public const byte _BMC_DET_HISTORY_ = 0x08;     // mod cteni historie
        /// <summary>
        /// The command bits sit in the low part of the byte (1, 2 and 4, the last written in
        /// decimal). The result sits in the two top bits: 0x40 acknowledges the command and 0x80
        /// reports a write fault.
        /// </summary>
        public const int _BMC_DET_STATUS_WRITE = _BMC_DET_STATUS_READ + 1;
        public const byte _BMC_DET_INIT_WR_ = 0x00;     // string inicializaci
        public const byte _BMC_DET_ZERO_ = 0x01;        // posunout nulu
        public const byte _BMC_DET_WRITE_ = 0x02;       // nastaveni 'mode'
        public const byte _BMC_DET_SETTINGS_ = 4;       // zapsat nastaveni
        public const byte _BMC_DET_WRITE_DONE_ = 0x40;      // potvrzeni povelu
        public const byte _BMC_DET_WRITE_FLT_ = 0x80;       // chyba zapisu
        public const int _BMC_DET_FLT = _BMC_DET_STATUS_WRITE + 1;
        public const byte _DET_MS_ERROR_ = 0x01;        // generalni chyba MS
        public const byte _DET_MS_FLT_ = 0x02;      // nepripraven MS
        public const byte _DET_TEMP_FLT_ = 0x04;        // MS spatna teplota
        public const byte _DET_VPWR_FLT_ = 0x08;        // HW chyba napajeni
        public const byte _DET_VSENS_FLT_ = 0x10;       // HW chyba senzoru
        public const byte _DET_FACTORY_FLT_ = 0x40;     // MS je ve fabrickem mode
        public const byte _DET_CONFIG_FLT_ = 0x80;      // nastavene vnitrni parametery
        /// <summary>
        /// The voltage takes four bytes, 64 to 67, so the measuring-system fields begin at 68.
        /// </summary>
        public const int _BMC_DET_VOLTAGE = _BMC_DET_FLT + 1;

        // v2 merici system
        public const int _BMC_MS_SERIAL = _BMC_DET_VOLTAGE + 4;
        /// <summary>
        /// Four-byte fields: serial at 68, concentration at 72, range at 76, unit text at 80 and
        /// sensor signal at 84; the one-byte fault, mode and alarm flag bytes follow at 88, 89 and
        /// 90.
        /// </summary>
        public const int _BMC_MS_CONCENTR = _BMC_MS_SERIAL + 4;
        public const int _BMC_MS_RANGE = _BMC_MS_CONCENTR + 4;
        public const int _BMC_MS_TEXT_UNIT = _BMC_MS_RANGE + 4;
        public const int _BMC_MS_SENS_SIGNAL = _BMC_MS_TEXT_UNIT + 4;
        public const int _BMC_MS_FAULT_FLAG = _BMC_MS_SENS_SIGNAL + 4;
        public const byte _MS_SENSOR_FLT_ = 0x01;           // senzor vadny
        public const byte _MS_TEMP_FLT_ = 0x02;         // je ve spatne teplote
        public const byte _MS_VPWR_FLT_ = 0x04;         // napajeci napeti je podhodnoceno
        public const byte _MS_VCTRL_FLT_ = 0x08;        // ridici napeti senzoru je podhodnoceno
        public const byte _MS_OFFSET_FLT_ = 0x10;       // posun nuly je prilis velky
        public const byte _MS_FACT_FLT_ = 0x20;     // fabricke casti V MS nejsou naprogramovany
        public const byte _MS_CALIB_FLT_ = 0x40;        // zadna kalibrace neni provedena
        public const byte _MS_CONFIG_FLT_ = 0x80;       // vnitrni konfigurace je vadna
        public const int _BMC_MS_MODE_FLAG = _BMC_MS_FAULT_FLAG + 1;
        public const byte _MS_SENSOR_RECAL_ = 0x01;     // recalibrace
        public const byte _MS_ZERO_CMD_ = 0x02;     // simulace zero pulsu
        /// <summary>
        /// No meaning is assigned to bit 0x04 of the mode flag byte.
        /// </summary>
        public const byte _MS_EXT_TEST_ = 0x08;     // testovaci vystup
        public const byte _MS_LOW_POWER_ = 0x10;        // mod nizkeho napeti
        public const byte _MS_ABC_MODE_ = 0x20;     // ABC mod
        public const byte _MS_DETA_MODE_ = 0x40;        // nezrejmy ve MS
        public const byte _MS_SENSOR_HEAT_ = 0x80;      // aktivni topeni senzoru
        public const int _BMC_MS_ALARM_FLAG = _BMC_MS_MODE_FLAG + 1;
        public const byte _MS_ALARM1_ = 0x01;
        public const byte _MS_ALARM2_ = 0x02;
        public const byte _MS_ALARM3_ = 0x04;
        public const byte _MS_RANGE_ = 0x08;
        public const int _BMC_MS_TEMPERATURE = _BMC_MS_ALARM_FLAG + 1;
        /// <summary>
        /// The sensor time takes two single bytes, hours at 92 and minutes at 93. A two-byte work
        /// time follows at 94, then an eight-byte recalibration time from 96 to 103.
        /// </summary>
        public const int _BMC_MS_SENS_TIME1 = _BMC_MS_TEMPERATURE + 1;      // v hodinach
        public const int _BMC_MS_SENS_TIME2 = _BMC_MS_SENS_TIME1 + 1;       // v minutach
        public const int _BMC_MS_WORK_TIME = _BMC_MS_SENS_TIME2 + 1;
        public const int _BMC_MS_RECALIB_TIME = _BMC_MS_WORK_TIME + 2;
        public const int _BMC_MS_TYPE_TEXT = _BMC_MS_RECALIB_TIME + 8;
        /// <summary>
        /// The version text is a single byte at 112, between the eight-byte type text at 104 and
        /// the eight-byte sensor type text at 113. The gas type text takes eight bytes at 121 and
        /// the signal unit text seven bytes at 129.
        /// </summary>
        public const int _BMC_MS_VERSION_TEXT = _BMC_MS_TYPE_TEXT + 8;
        public const int _BMC_MS_SENSOR_TYPE_TEXT = _BMC_MS_VERSION_TEXT + 1;
        public const int _BMC_MS_GAS_TYPE_TEXT = _BMC_MS_SENSOR_TYPE_TEXT + 8;
        public const int _BMC_MS_SIG_UNIT_TEXT = _BMC_MS_GAS_TYPE_TEXT + 8;
        /// <summary>
        /// The calibration date is three single bytes at 136, 137 and 138. The alarm thresholds are
        /// four bytes each at 139, 143 and 147, with the alarm type at 151 and the direction at
        /// 152.
        /// </summary>
        public const int _BMC_MS_CAL_YEAR = _BMC_MS_SIG_UNIT_TEXT + 7;
        public const int _BMC_MS_CAL_MONTH = _BMC_MS_CAL_YEAR + 1;
        public const int _BMC_MS_CAL_DAY = _BMC_MS_CAL_MONTH + 1;
        public const int _BMC_MS_ALARM1 = _BMC_MS_CAL_DAY + 1;
        public const int _BMC_MS_ALARM2 = _BMC_MS_ALARM1 + 4;
        public const int _BMC_MS_ALARM3 = _BMC_MS_ALARM2 + 4;
        public const int _BMC_MS_ALARM_TYPE = _BMC_MS_ALARM3 + 4;
        public const int _BMC_MS_ALARM_DIRECTION = _BMC_MS_ALARM_TYPE + 1;
        /// <summary>
        /// There is one direction bit per alarm level; a set bit marks that alarm as oriented
        /// downward.
        /// </summary>
        public const byte _MS_DOWN_ALARM1_ = 0x01;          // alarm1 je orientovany dolu
        public const byte _MS_DOWN_ALARM2_ = 0x02;          // alarm2 je orientovany dolu
        public const byte _MS_DOWN_ALARM3_ = 0x04;          // alarm3 je orientovany dolu

        /// <summary>
        /// The CRC takes the last two bytes of the 48-byte answer, with the high byte at 46 and the
        /// low byte at 47.
        /// </summary>
        public const int _BMC_ANSWER_CRCHI = _BMC_ANSWER_SIZE_ - 2;
        public const int _BMC_ANSWER_CRCLO = _BMC_ANSWER_SIZE_ - 1;

        /// <summary>
        /// This table is indexed by alarm type code: the values _A1_A2_A3_ (1) to _15MIN_ (4) below
        /// select entries 1 to 4, and 0 gives "---".
        /// </summary>
        public static string[] TEXT_ALARM_TYPE = new string[] { "---", "chwil.", "chwil.", "NDS_NDSCH", "15MIN" };
        /// <summary>
        /// Each of the nine labels is padded to six characters, so they line up in a fixed-width
        /// column.
        /// </summary>
        public static string[] outputsTypeText = new string[] { "---", "chwil.", "chwil.", "NDS   ", "15min.", "      ", "DK    ", "dual  ", "dual  " };

        /// <summary>
        /// From here the fields are static but neither const nor readonly. They can be reassigned
        /// at run time and cannot serve as case labels. They are also initialised in textual order,
        /// so each chained offset must stay below the field it is computed from.
        /// </summary>
        public static byte DEVICE_SETTINGS_SIZE = 96;
        public static byte _MDD1xTW4_ = 0x2B;
        public static byte _MDD1xTW4_VERSION_ = 0x41;
        public static byte FLASH_CONFIG_VERSION = 0;        // verze konfigurace FLASH

        /// <summary>
        /// Flash image offsets: slave address at 1, a four-byte serial from 2 to 5, a four-byte
        /// password from 6 to 9, work mode at 10, user settings at 11 and device settings at 12.
        /// </summary>
        public static byte FLASH_SLAVE_ADDR = 1;
        public static byte FLASH_SERIAL_NR = 2;
        public static byte FLASH_PASSWORD = 6;
        public static byte FLASH_WORK_MODE = 10;
        public static byte FLASH_USER_SETTINGS = 11;
        /// <summary>
        /// The lock levels are the consecutive values 0, 1 and 2, not bits, so they are compared
        /// for equality.
        /// </summary>
        public static byte SET_MS_LEVELS = 0x00;    // uroven odemceni MS - jen zadkrede
        public static byte SET_USER_LEVELS = 0x01;  // uzivatel muze menit uzivatelske parametry
        public static byte SET_USER_LOCK = 0x02;    // uzivatel nemuze setup menit
        public static byte FLASH_DEVICE_SETTINGS = 12;
        /// <summary>
        /// DET_ON and DET_P are bit values, not offsets, even though they are declared among the
        /// offsets.
        /// </summary>
        public static byte DET_ON = 0x01;
        public static byte DET_P = 0x02;
        // udalosti
        public static byte FLASH_EVENT_SIZE = 13;
        public static byte FLASH_OUTPUT_ON = 14;
        /// <summary>
        /// Adding an int to a byte gives an int, so each chained offset is cast back to byte.
        /// Output on and off take two bytes each (14 and 16) and the alarms four bytes each (18, 22
        /// and 26), followed by single bytes from 30 to 33.
        /// </summary>
        public static byte FLASH_OUTPUT_OFF = (byte)(FLASH_OUTPUT_ON + 2);
        public static byte FLASH_ALARM1 = (byte)(FLASH_OUTPUT_OFF + 2);
        public static byte FLASH_ALARM2 = (byte)(FLASH_ALARM1 + 4);
        public static byte FLASH_ALARM3 = (byte)(FLASH_ALARM2 + 4);
        public static byte FLASH_DEVICE_CODE = (byte)(FLASH_ALARM3 + 4);
        public static byte FLASH_UART_SETTINGS = (byte)(FLASH_DEVICE_CODE + 1);
        public static byte FLASH_ALARM_TYPE = (byte)(FLASH_UART_SETTINGS + 1);
        /// <summary>
        /// The alarm type codes 1 to 4 are stored as plain values, not bits.
        /// </summary>
        public static byte _A1_A2_A3_ = 0x01;
        public static byte _A1_A2_ = 0x02;
        public static byte _NDS_NDSCH_ = 0x03;
        public static byte _15MIN_ = 0x04;
        public static byte FLASH_ALARM_DIR = (byte)(FLASH_ALARM_TYPE + 1);
        /// <summary>
        /// These use the same bit layout as the _MS_DOWN_ flags above.
        /// </summary>
        public static byte _DOWN_ALARM1_ = 0x01;
        public static byte _DOWN_ALARM2_ = 0x02;
        public static byte _DOWN_ALARM3_ = 0x04;

        // rozsah
        public static byte FLASH_RANGE = (byte)(FLASH_ALARM_DIR + 1);
        /// <summary>
        /// Range at 34 and unit text at 38 take four bytes each, and gas type text takes eight
        /// bytes from 42. The hardware version follows at 50 and the software version at 51.
        /// </summary>
        public static byte FLASH_TEXT_UNIT = (byte)(FLASH_RANGE + 4);
        public static byte FLASH_TEXT_GAS_TYPE = (byte)(FLASH_TEXT_UNIT + 4);
        public static byte FLASH_HW_VERSION = (byte)(FLASH_TEXT_GAS_TYPE + 8);
        public static byte FLASH_SW_VERSION = (byte)(FLASH_HW_VERSION + 1);
        /// <summary>
        /// The free space runs from 52 to 61, up to the CRC at 62 and 63, which ends the first 64
        /// bytes.
        /// </summary>
        public static byte FLASH_FREE = (byte)(FLASH_SW_VERSION + 1);
        public static byte FLASH_CRC_HI = 62;
        public static byte FLASH_CRC_LO = (byte)(FLASH_CRC_HI + 1);
        // nastaveni posledniho prihlaseneho MS pro verzi 3
        public static byte FLASH_MS_OFFSET = 64;
        /// <summary>
        /// These offsets are int, so adding a literal to FLASH_MS_OFFSET needs no cast. They give
        /// status 64, settings 65, serial 66, device type text 70, gas unit text 78, gas type text
        /// 82, alarms 90, 94 and 98, range 102, direction 106 and type 107.
        /// </summary>
        public static int FLASH_MS_STATUS = FLASH_MS_OFFSET;
        public static int FLASH_MS_DEV_SETTINGS = FLASH_MS_OFFSET + 1;
        public static int FLASH_MS_SERIAL = FLASH_MS_OFFSET + 2;
        public static int FLASH_MS_TEXT_DEV_TYPE = FLASH_MS_OFFSET + 6;
        public static int FLASH_MS_TEXT_GAS_UNIT = FLASH_MS_OFFSET + 14;
        public static int FLASH_MS_TEXT_GAS_TYPE = FLASH_MS_OFFSET + 18;
        public static int FLASH_MS_ALARM1 = FLASH_MS_OFFSET + 26;
        public static int FLASH_MS_ALARM2 = FLASH_MS_OFFSET + 30;
        public static int FLASH_MS_ALARM3 = FLASH_MS_OFFSET + 34;
        public static int FLASH_MS_RANGE = FLASH_MS_OFFSET + 38;
        public static int FLASH_MS_ALARM_DIR = FLASH_MS_OFFSET + 42;
        public static int FLASH_MS_ALARM_TYPE = FLASH_MS_OFFSET + 43;

    }
}
