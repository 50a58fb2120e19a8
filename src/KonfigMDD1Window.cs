/*
 * Shows and edits a detector's configuration block. The block is held in bytesToDisplay, which has
 * a CRC-protected flash image followed by a sensor-module ("MS") section. On Load the form picks
 * the Polish or English text tables, then displayData checks the CRC, decodes the big-endian
 * fields into MDD1_konfig1, fills both grids and the controls, and enables Apply only when the CRC
 * matches. The trackbar and checkbox handlers keep the threshold sliders consistent and switch to
 * user thresholds when an edit differs from the decoded values. sendButton_Click copies the first
 * 64 bytes, overlays the edited settings, appends a fresh CRC and raises sendNewConfig so a
 * subscriber can take bytesToSend. Set language and bytesToDisplay before the form loads, or call
 * displayData again after refilling the buffer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MDD_256T
{
    /// <summary>
    /// Everything here shares one decoded copy of the buffer (MDD1_konfig1) and one scale pair
    /// (multiplier, displayPrecision). The display code writes these, and the slider and send code
    /// reads them back.
    /// </summary>
    public class KonfigMDD1Window : Form
    {
        /// <summary>
        /// Read only in KonfigMDD1Window_Load: "pol" selects the Polish tables and any other value
        /// selects the English ones. Changing it after the form has loaded does not change the
        /// texts.
        /// </summary>
        public string language = "pol";
        /// <summary>
        /// Decoded values of the last displayData run. The slider and checkbox handlers compare the
        /// controls against its alarm values and direction flags to detect edits, and
        /// SetMSParametersButton_Click overwrites its FLASH_RANGE.
        /// </summary>
        MDD1_Config MDD1_konfig1;
        /// <summary>
        /// Converts physical values to integer trackbar positions: position = value × multiplier.
        /// displayData and SetMSParametersButton_Click pick it from the range: above 500 gives 0.1,
        /// above 50 gives 1, above 5 gives 10, otherwise 100. Example: range 1000 gives 0.1, so
        /// position 50 means 500.
        /// </summary>
        double multiplier = 10;
        /// <summary>
        /// Number format paired with multiplier, so labels show as many decimals as one slider step
        /// resolves. For example "0.0" goes with ×10, where one step is 0.1.
        /// </summary>
        string displayPrecision = "0.0";
        #region tablice językowe

        /// <summary>
        /// Indexed by position in RefreshLanguageTexts (entries 0 to 29). Entries must stay in the
        /// same order as engWindowTable, because either array can become langWindowTable.
        /// </summary>
        private string[] polWindowTable = { "Konfiguracja DG/M",            //0
                                            "Parametry detektora",          //1
                                            "Parametry MS",                 //2
                                            "Parametr",                     //3
                                            "Wartość",                      //4
                                            "Odśwież",                      //5
                                            "Zastosuj",                     //6
                                            "Zasilanie detektora",          //7
                                            "Włączone",                     //8
                                            "Wyłączone",                    //9
                                            "Parametry komunikacji",        //10
                                            "Adres",                        //11
                                            "Parzystość",                   //12
                                            "Ustawienia wyjść",             //13
                                            "Opóźnienie wł. wyjść [s]",     //14
                                            "Opóźnienie wył. wyjść [s]",    //15
                                            "Tryb pracy",                   //16
                                            "Z pamięcią",                   //17
                                            "Bez pamięci",                  //18
                                            "Z podtrzymaniem",              //19
                                            "Progi alarmowe",               //20
                                            "Zakres pomiarowy",             //21
                                            "Próg A1",                      //22
                                            "Próg A2",                      //23
                                            "Próg A3",                      //24
                                            "Aktualizacja progów alarmowych z MS",//25
                                            "Zachowaj ustawienia uzytkownika dla MS tego typu",//26
                                            "Automatyczne aktualizowanie z MS", //27
                                            "Blokada ustawień",             //28
                                            "Zablokuj ustawienia"           //29
        };

        private string[] engWindowTable = { "DG/M Config", //0
                                            "Detector's parameters", //1
                                            "MS's parameters", //2
                                            "Parameter", //3
                                            "Value", //4
                                            "Refresh", //5
                                            "Apply", //6
                                            "Power supply of the MS", //7
                                            "ON", //8
                                            "OFF", //9
                                            "Communication parameters", //10
                                            "Address", //11
                                            "Parity", //12
                                            "Adjusting outputs", //13
                                            "Outputs activation delay [s]", //14
                                            "Outputs deactivation delay [s]", //15
                                            "Operating mode selection", //16
                                            "With memory", //17
                                            "Autoreset", //18
                                            "With upholding", //19
                                            "Alarm thresholds", //20
                                            "Measurement range", //21
                                            "Threshold A1", //22
                                            "Threshold A2", //23
                                            "Threshold A3", //24
                                            "Updating alarm thresholds from MS",//25
                                            "Save user settings for MS of this type",//26
                                            "Automatic updating from MS", //27
                                            "Settings lock",             //28
                                            "Lock settings"           //29
        };

        /// <summary>
        /// Indexed by number in displayData. Several entries are cell values rather than row names:
        /// 6/7 threshold source, 9/10 lock state, 12/13 power state, 15/16 detector type. The order
        /// must match engParametersNamesTable.
        /// </summary>
        private string[] polParametersNamesTable = { "Wersja", //0
                                                     "Adres slave", //1
                                                     "Parzystość", //2
                                                     "Numer seryjny", //3
                                                     "Tryb pracy", //4
                                                     "Ustawienia progów", //5
                                                     "użytkownika", //6
                                                     "automatyczne z MS", //7
                                                     "Blokada ustawień", //8
                                                     "aktywna", //9
                                                     "nieaktywna", //10
                                                     "Zasilanie MS", //11
                                                     "włączone", //12
                                                     "wyłączone", //13
                                                     "Typ detektora", //14
                                                     "pomiarowy", //15
                                                     "progowy", //16
                                                     "Opóźnienie wł. wyjść [s]", //17
                                                     "Opóźnienie wył. wyjść [s]", //18
                                                     "Próg A1", //19
                                                     "Próg A2", //20
                                                     "Próg A3", //21
                                                     "Typ alarmów", //22
                                                     "Zakres", //23
                                                     "Jednostka", //24
                                                     "Gaz kalibracyjny", //25
                                                     "Typ MS", //26
                                                     "Nazwa MS" //27
        };

        private string[] engParametersNamesTable = {"Version", //0
                                                    "Address", //1
                                                    "Parity", //2
                                                    "Serial number", //3
                                                    "Operating mode", //4
                                                    "Alarm thresholds", //5
                                                    "user settings", //6
                                                    "auto from MS", //7
                                                    "Settings lock", //8
                                                    "active", //9
                                                    "inactive", //10
                                                    "Power supply of the MS", //11
                                                    "ON", //12
                                                    "OFF", //13
                                                    "Detector type", //14
                                                    "measuring", //15
                                                    "threshold", //16
                                                    "Outputs activation delay [s]", //17
                                                    "Outputs deactivation delay [s]", //18
                                                    "Threshold A1", //19
                                                    "Threshold A2", //20
                                                    "Threshold A3", //21
                                                    "Alarm type", //22
                                                    "Measurement range", //23
                                                    "Measurement unit", //24
                                                    "Calibration gas", //25
                                                    "MS type", //26
                                                    "MS name" //27
        };

        /// <summary>
        /// Indexed directly by the work-mode byte, so only codes 1, 2 and 4 have text. Indices 0
        /// and 3 give an empty cell, and a byte above 4 throws; displayData catches that and shows
        /// "?".
        /// </summary>
        private string[] polWorkModesTable = {"",
                                              "Z pamięcią",      //1
                                              "Bez pamięci",     //2
                                              "",
                                              "Z podtrzymaniem"  //4
        };

        private string[] engWorkModesTable = {"",
                                              "With memory",      //1
                                              "Autoreset",     //2
                                              "",
                                              "With upholding"  //4
        };

        /// <summary>
        /// Indexed by the parity byte (1 to 3); index 0 is blank. RefreshLanguageTexts loads
        /// entries 1 to 3 into parityComboBox, so combo index i stands for byte i+1.
        /// </summary>
        private string[] polParityTable = {"",
                                           "Włączona (Even)",       //1
                                           "Brak (1 bit stopu)",    //2
                                           "Brak (2 bity stopu)"    //3 
        };

        private string[] engParityTable = {"",
                                           "Even",        //1
                                           "None (stop bits: One)",       //2
                                           "None (stop bits: Two)"       //3 
        };

        /// <summary>
        /// Indexed by the alarm-type byte (0 to 4). displayData swallows the exception for a larger
        /// byte and leaves the cell empty.
        /// </summary>
        private string[] polTEXT_ALARM_TYPE = { "---",
                                                "chwil.",
                                                "chwil.",
                                                "NDS_NDSCH",
                                                "15 min."
        };

        /// <summary>
        /// English counterpart of polTEXT_ALARM_TYPE; the indices must match it entry for entry.
        /// </summary>
        private string[] engTEXT_ALARM_TYPE = { "---",
                                                "immediate",
                                                "immediate",
                                                "TWA_STEL",
                                                "15 min."
        };

        /// <summary>
        /// The active tables. KonfigMDD1Window_Load replaces these empty arrays with references to
        /// the Polish or English ones, so before Load every entry is null.
        /// </summary>
        private string[] ParametersNamesTable = new string[28];
        private string[] langWorkModesTable = new string[5];
        private string[] langParityTable = new string[4];
        private string[] langWindowTable = new string[30];
        private string[] TEXT_ALARM_TYPE = new string[5];
        #endregion

        /// <summary>
        /// Rows of MDDdataGridView. Because it is a BindingList, Clear and Add in displayData
        /// update the grid without rebinding.
        /// </summary>
        private BindingList<configItem> listaConfig = new BindingList<configItem> { };

        /// <summary>
        /// Input buffer of 112 bytes. The bytes before TMS.FLASH_CRC_HI plus the two CRC bytes form
        /// the checked image, and the FLASH_MS_* offsets hold the sensor-module data, which
        /// displayData reads whether the CRC matched or not.
        /// </summary>
        public byte[] bytesToDisplay = new byte[112];
        /// <summary>
        /// Outgoing frame of 64 bytes. sendButton_Click fills it from the first 64 bytes of
        /// bytesToDisplay and writes the CRC of bytes 0 to 61 into bytes 62 and 63.
        /// </summary>
        public byte[] bytesToSend = new byte[64];

        /// <summary>
        /// Rows of MSdataGridView (sensor-module parameters); it stays empty unless the MS status
        /// byte is 0x01.
        /// </summary>
        private BindingList<configItem> listaConfigShort = new BindingList<configItem> { };

        /// <summary>
        /// Binds both grids to the empty lists before any row exists. RefreshLanguageTexts later
        /// indexes Columns[0] and Columns[1], which come from the two configItem properties.
        /// </summary>
        public KonfigMDD1Window()
        {
            InitializeComponent();
            MDDdataGridView.DataSource = listaConfig;
            MSdataGridView.DataSource = listaConfigShort;
            MDD1_konfig1 = new MDD1_Config();
        }

        /// <summary>
        /// The table references must be chosen first, because both following calls read them.
        /// RefreshLanguageTexts must run before displayData, since displayData selects
        /// parityComboBox items by index and those items are only added there.
        /// </summary>
        private void KonfigMDD1Window_Load(object sender, EventArgs e)
        {
            if (language == "pol")
            {
                langWorkModesTable = polWorkModesTable;
                langParityTable = polParityTable;
                langWindowTable = polWindowTable;
                TEXT_ALARM_TYPE = polTEXT_ALARM_TYPE;
                ParametersNamesTable = polParametersNamesTable;
            }
            else
            {
                langWorkModesTable = engWorkModesTable;
                langParityTable = engParityTable;
                langWindowTable = engWindowTable;
                TEXT_ALARM_TYPE = engTEXT_ALARM_TYPE;
                ParametersNamesTable = engParametersNamesTable;
            }
            RefreshLanguageTexts();
            displayData();
        }

        private void readButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the parity list from langParityTable entries 1 to 3, keeping the rule that
        /// combo index = parity byte − 1. Then it applies the window texts by fixed index.
        /// </summary>
        private void RefreshLanguageTexts()
        {
            parityComboBox.Items.Clear();
            parityComboBox.Items.Add(langParityTable[1]);
            parityComboBox.Items.Add(langParityTable[2]);
            parityComboBox.Items.Add(langParityTable[3]);

            // On a valid CRC, displayData replaces this title with a device name chosen from the
            // device code.
            Text = langWindowTable[0];
            ParametryDetLabel.Text = langWindowTable[1];
            ParametryMSLabel.Text = langWindowTable[2];
            MDDdataGridView.Columns[0].HeaderText = langWindowTable[3];
            MDDdataGridView.Columns[1].HeaderText = langWindowTable[4];
            MSdataGridView.Columns[0].HeaderText = langWindowTable[3];
            MSdataGridView.Columns[1].HeaderText = langWindowTable[4];
            readButton.Text = langWindowTable[5];
            sendButton.Text = langWindowTable[6];
            DetOnGroupBox.Text = langWindowTable[7];
            detOnRadioButton.Text = langWindowTable[8];
            detOffRadioButton.Text = langWindowTable[9];
            ModbusGroupBox.Text = langWindowTable[10];
            adresLabel.Text = langWindowTable[11];
            parityLabel.Text = langWindowTable[12];
            outputsGroupBox.Text = langWindowTable[13];
            outOnDelayLabel.Text = langWindowTable[14];
            outOffDelayLabel.Text = langWindowTable[15];
            modeGroupBox.Text = langWindowTable[16];
            pamRadioButton.Text = langWindowTable[17];
            bezPamRadioButton.Text = langWindowTable[18];
            podtRadioButton.Text = langWindowTable[19];
            progiGroupBox.Text = langWindowTable[20];
            rangeTitleLabel.Text = langWindowTable[21];
            A1GroupBox.Text = langWindowTable[22];
            A2GroupBox.Text = langWindowTable[23];
            A3GroupBox.Text = langWindowTable[24];
            UserSettingsGroupBox.Text = langWindowTable[25];
            ProgiUSERradioButton.Text = langWindowTable[26];
            ProgiAutoMSradioButton.Text = langWindowTable[27];
            LockGroupBox.Text = langWindowTable[28];
            LOCKcheckBox.Text = langWindowTable[29];
            // The lock group is hidden after its texts are set. displayData still ticks or clears
            // LOCKcheckBox.
            LockGroupBox.Visible = false;

        }

        /// <summary>
        /// Puts the controls into a neutral state and disables Apply, so a buffer whose CRC failed
        /// cannot be sent. No work mode or power state is selected, and the threshold panel is
        /// hidden.
        /// </summary>
        public void ResetDisplay()
        {
            pamRadioButton.Checked = false;
            bezPamRadioButton.Checked = false;
            podtRadioButton.Checked = false;
            detOnRadioButton.Checked = false;
            detOffRadioButton.Checked = false;
            progiGroupBox.Visible = false;
            ProgiUSERradioButton.Checked = false;
            progiGroupBox.Enabled = false;
            // Checking the auto option unchecks ProgiUSERradioButton. If it was checked, its
            // CheckedChanged handler runs and disables progiGroupBox too.
            ProgiAutoMSradioButton.Checked = true;
            SetMSParametersButton.Visible = false;
            UserSettingsGroupBox.Enabled = false;
            // 3 is the Minimum of both delay controls; a smaller value would throw.
            onDelayNumericUpDown.Value = 3;
            offDelayNumericUpDown.Value = 3;          
            // −1 clears the selection. sendButton_Click then leaves the parity byte as copied from
            // the buffer.
            parityComboBox.SelectedIndex = -1;
            sendButton.Enabled = false;
        }
        
        /// <summary>
        /// Decodes bytesToDisplay into MDD1_konfig1, both grids and the edit controls. The detector
        /// part runs only if the stored CRC matches; otherwise ResetDisplay runs. The sensor-module
        /// part afterwards runs in both cases and depends only on the MS status byte.
        /// </summary>
        public void displayData()
        {
            // Text fields are decoded as Windows-1250 with a fixed width. Padding bytes are not
            // trimmed, so they stay in the strings.
            Encoding win1250 = Encoding.GetEncoding(1250);
            byte[] tempfloat = new byte[4];
            byte[] temp16 = new byte[2];
            string stdet = "";
            string stusa = "";
            string stlo = "wyłączona";
            string stus = "automatyczne";
            #region czyszczenie listview
            listaConfig.Clear();
            listaConfigShort.Clear();
            #endregion
            configItem item;
            bool wasCRCok = false;          // informacja, czy CRC jest OK
            // The CRC covers every byte before offset TMS.FLASH_CRC_HI; the two CRC bytes are
            // stored right after that span.
            byte[] bytesToCalculatecrc = new byte[TMS.FLASH_CRC_HI];
            // Disabled first so Apply stays off on every path except a verified buffer; it is
            // re-enabled near the end of the CRC branch.
            sendButton.Enabled = false;     //blokujemy do momentu wykrycia prawidłowego zestawu w buforze odbiorczym


            for (int i = 0; i < bytesToCalculatecrc.Length; i++)
            {
                bytesToCalculatecrc[i] = bytesToDisplay[i];
            }

            // BitConverter.GetBytes uses machine byte order. On a little-endian machine
            // crcTable[1] is the high byte, so the stored CRC is expected high byte first, and
            // both bytes must match.
            byte[] crcTable = BitConverter.GetBytes(CRC.Crc16Silabs(bytesToCalculatecrc, bytesToCalculatecrc.Length));
            if (crcTable[1] == bytesToDisplay[bytesToCalculatecrc.Length])
            {
                if (crcTable[0] == bytesToDisplay[bytesToCalculatecrc.Length + 1])
                {
                    wasCRCok = true;
                }
            }
            // Every field in this branch comes from a verified image; the sensor-module section
            // after the else is decoded either way.
            if (wasCRCok)
            {

                #region FLASH_CONFIG_VERSION
                MDD1_konfig1.FLASH_CONFIG_VERSION = bytesToDisplay[TMS.FLASH_CONFIG_VERSION];
                #endregion
                #region FLASH_SLAVE_ADDR
                MDD1_konfig1.FLASH_SLAVE_ADDR = bytesToDisplay[TMS.FLASH_SLAVE_ADDR];
                // The address control allows 0 to 224, so a stored address outside that range
                // makes this assignment throw.
                adresNumericUpDown.Value = MDD1_konfig1.FLASH_SLAVE_ADDR;
                #endregion
                #region FLASH_SERIAL_NR
                // Multi-byte fields are stored most significant byte first and reversed into
                // tempfloat for BitConverter. Example: stored 00 01 E2 40 becomes 40 E2 01 00,
                // which reads as 123456.
                tempfloat[0] = bytesToDisplay[TMS.FLASH_SERIAL_NR + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_SERIAL_NR + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_SERIAL_NR + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_SERIAL_NR];
                MDD1_konfig1.FLASH_SERIAL_NR = BitConverter.ToUInt32(tempfloat, 0);
                #endregion
                #region FLASH_HW_VERSION
                MDD1_konfig1.FLASH_HW_VERSION = bytesToDisplay[TMS.FLASH_HW_VERSION];
                #endregion
                #region FLASH_SW_VERSION
                MDD1_konfig1.FLASH_SW_VERSION = bytesToDisplay[TMS.FLASH_SW_VERSION];
                #endregion
                #region FLASH_PASSWORD
                MDD1_konfig1.FLASH_PASSWORD3 = bytesToDisplay[TMS.FLASH_PASSWORD + 3];
                MDD1_konfig1.FLASH_PASSWORD2 = bytesToDisplay[TMS.FLASH_PASSWORD + 2];
                MDD1_konfig1.FLASH_PASSWORD1 = bytesToDisplay[TMS.FLASH_PASSWORD + 1];
                MDD1_konfig1.FLASH_PASSWORD0 = bytesToDisplay[TMS.FLASH_PASSWORD];
                #endregion
                #region FLASH_WORK_MODE
                // Codes 1, 2 and 4 each tick one radio button. Any other code leaves all three
                // unticked, and sendButton_Click would then write 1.
                MDD1_konfig1.FLASH_WORK_MODE = bytesToDisplay[TMS.FLASH_WORK_MODE];
                if (MDD1_konfig1.FLASH_WORK_MODE == 1)
                {
                    pamRadioButton.Checked = true;
                    bezPamRadioButton.Checked = false;
                    podtRadioButton.Checked = false;
                }
                else if (MDD1_konfig1.FLASH_WORK_MODE == 2)
                {
                    pamRadioButton.Checked = false;
                    bezPamRadioButton.Checked = true;
                    podtRadioButton.Checked = false;
                }
                else if (MDD1_konfig1.FLASH_WORK_MODE == 4)
                {
                    pamRadioButton.Checked = false;
                    bezPamRadioButton.Checked = false;
                    podtRadioButton.Checked = true;
                }
                else
                {
                    pamRadioButton.Checked = false;
                    bezPamRadioButton.Checked = false;
                    podtRadioButton.Checked = false;

                }
                #endregion

                #region FLASH_USER_SETTINGS
                MDD1_konfig1.FLASH_USER_SETTINGS = bytesToDisplay[TMS.FLASH_USER_SETTINGS];
                // The level bit chooses the text "user settings" or "auto from MS" for the grid.
                // The same bit is tested again below to set the radio buttons.
                if (((bytesToDisplay[TMS.FLASH_USER_SETTINGS]) & TMS.SET_USER_LEVELS) == TMS.SET_USER_LEVELS)
                {
                    stus = ParametersNamesTable[6];
                }
                else
                {
                    stus = ParametersNamesTable[7];
                }

                if (((bytesToDisplay[TMS.FLASH_USER_SETTINGS]) & TMS.SET_USER_LOCK) == TMS.SET_USER_LOCK)
                {
                    stlo = ParametersNamesTable[9];
                }
                else
                {
                    stlo = ParametersNamesTable[10];
                }
                #endregion
                #region FLASH_DEVICE_SETTINGS
                MDD1_konfig1.FLASH_DEVICE_SETTINGS = bytesToDisplay[TMS.FLASH_DEVICE_SETTINGS];
                // The DET_ON bit drives both the grid text and the power radio buttons, so the two
                // always agree after a load.
                if (((bytesToDisplay[TMS.FLASH_DEVICE_SETTINGS]) & TMS.DET_ON) == TMS.DET_ON)
                {
                    stdet = ParametersNamesTable[12];
                    detOnRadioButton.Checked = true;
                    detOffRadioButton.Checked = false;
                }
                else
                {
                    stdet = ParametersNamesTable[13];
                    detOnRadioButton.Checked = false;
                    detOffRadioButton.Checked = true;
                }
                // The DET_P bit decides whether thresholds are editable. A measuring detector
                // shows the threshold panel and the ">>" button, while a threshold detector hides
                // them and is forced back to thresholds from MS.
                if (((bytesToDisplay[TMS.FLASH_DEVICE_SETTINGS]) & TMS.DET_P) == TMS.DET_P)
                {
                    stusa = ParametersNamesTable[15];
                    progiGroupBox.Visible = true;
                    UserSettingsGroupBox.Enabled = true;
                    SetMSParametersButton.Visible = true;
                }
                else
                {
                    stusa = ParametersNamesTable[16];
                    progiGroupBox.Visible = false;
                    ProgiUSERradioButton.Checked = false;
                    ProgiAutoMSradioButton.Checked = true;
                    SetMSParametersButton.Visible = false;
                    UserSettingsGroupBox.Enabled = false;
                }
                #endregion
                #region FLASH_EVENT_SIZE
                MDD1_konfig1.FLASH_EVENT_SIZE = bytesToDisplay[TMS.FLASH_EVENT_SIZE];
                #endregion
                #region FLASH_OUTPUT_ON
                // Delays are big-endian 16-bit seconds; example 00 1E gives 30. The on-delay
                // control accepts 3 to 300 and the off-delay control 3 to 900, and a stored value
                // outside these throws on assignment.
                temp16[0] = bytesToDisplay[TMS.FLASH_OUTPUT_ON + 1];
                temp16[1] = bytesToDisplay[TMS.FLASH_OUTPUT_ON];
                MDD1_konfig1.FLASH_OUTPUT_ON = BitConverter.ToUInt16(temp16, 0);
                onDelayNumericUpDown.Value = MDD1_konfig1.FLASH_OUTPUT_ON;
                #endregion
                #region FLASH_OUTPUT_OFF
                temp16[0] = bytesToDisplay[TMS.FLASH_OUTPUT_OFF + 1];
                temp16[1] = bytesToDisplay[TMS.FLASH_OUTPUT_OFF];
                MDD1_konfig1.FLASH_OUTPUT_OFF = BitConverter.ToUInt16(temp16, 0);
                offDelayNumericUpDown.Value = MDD1_konfig1.FLASH_OUTPUT_OFF;
                #endregion
                #region FLASH_ALARM 1 2 i 3
                // Thresholds are single-precision floats, most significant byte first. Example: 41
                // 20 00 00 reversed to 00 00 20 41 reads as 10.0.
                tempfloat[0] = bytesToDisplay[TMS.FLASH_ALARM1 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_ALARM1 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_ALARM1 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_ALARM1];
                MDD1_konfig1.FLASH_ALARM1 = BitConverter.ToSingle(tempfloat, 0);
                tempfloat[0] = bytesToDisplay[TMS.FLASH_ALARM2 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_ALARM2 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_ALARM2 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_ALARM2];
                MDD1_konfig1.FLASH_ALARM2 = BitConverter.ToSingle(tempfloat, 0);
                tempfloat[0] = bytesToDisplay[TMS.FLASH_ALARM3 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_ALARM3 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_ALARM3 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_ALARM3];
                MDD1_konfig1.FLASH_ALARM3 = BitConverter.ToSingle(tempfloat, 0);
                #endregion
                #region FLASH_DEVICE_CODE
                MDD1_konfig1.FLASH_DEVICE_CODE = bytesToDisplay[TMS.FLASH_DEVICE_CODE];
                // Device code 56 titles the window "DG/EM" and every other code "DG/M", replacing
                // the language title.
                if (MDD1_konfig1.FLASH_DEVICE_CODE == 56)
                {
                    this.Text = "DG/EM";
                }
                else
                {
                    this.Text = "DG/M";
                }
                #endregion
                #region FLASH_UART_SETTINGS
                MDD1_konfig1.FLASH_UART_SETTINGS = bytesToDisplay[TMS.FLASH_UART_SETTINGS];
                // Byte 1 to 3 selects combo index 0 to 2, and byte 0 gives −1 (no selection). A
                // byte above 3 throws ArgumentOutOfRangeException, which is caught here: the
                // selection is cleared and the message is shown.
                try
                {
                    parityComboBox.SelectedIndex = MDD1_konfig1.FLASH_UART_SETTINGS - 1;
                }
                catch (Exception e)
                {
                    parityComboBox.SelectedIndex = -1;
                    MessageBox.Show(e.Message);
                }
                #endregion
                #region FLASH_ALARM_TYPE
                MDD1_konfig1.FLASH_ALARM_TYPE = bytesToDisplay[TMS.FLASH_ALARM_TYPE];
                string stat = "";
                try
                {
                    // A byte above 4 throws IndexOutOfRangeException, which is swallowed, so the
                    // alarm-type cell stays empty.
                    stat = TEXT_ALARM_TYPE[bytesToDisplay[TMS.FLASH_ALARM_TYPE]];
                }
                catch { }
                #endregion
                #region FLASH_ALARM_DIR
                // For each threshold, a set mask bit means "<" (alarm below the value) and a clear
                // bit means "≥". Ticking a direction checkbox here fires its CheckedChanged
                // handler before the matching _DOWN flag is updated.
                MDD1_konfig1.FLASH_ALARM_DIR = bytesToDisplay[TMS.FLASH_ALARM_DIR];
                string a1 = "≥";
                string a2 = "≥";
                string a3 = "≥";
                // The value 255 is special: all three thresholds are then shown as "≥", their
                // falling flags cleared and their boxes unticked.
                if (bytesToDisplay[TMS.FLASH_ALARM_DIR] != 255)    //Wartości specjalne
                {
                    if ((bytesToDisplay[TMS.FLASH_ALARM_DIR] & TMS._DOWN_ALARM1_) == TMS._DOWN_ALARM1_)
                    {
                        a1 = "<";
                        DirA1CheckBox.Checked = true;
                        MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN = true;
                    }
                    else
                    {
                        a1 = "≥";
                        DirA1CheckBox.Checked = false;
                        MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN = false;
                    }
                    if ((bytesToDisplay[TMS.FLASH_ALARM_DIR] & TMS._DOWN_ALARM2_) == TMS._DOWN_ALARM2_)
                    {
                        a2 = "<";
                        DirA2CheckBox.Checked = true;
                        MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN = true;
                    }
                    else
                    {
                        a2 = "≥";
                        DirA2CheckBox.Checked = false;
                        MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN = false;
                    }
                    if ((bytesToDisplay[TMS.FLASH_ALARM_DIR] & TMS._DOWN_ALARM3_) == TMS._DOWN_ALARM3_)
                    {
                        a3 = "<";
                        DirA3CheckBox.Checked = true;
                        MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN = true;
                    }
                    else
                    {
                        a3 = "≥";
                        DirA3CheckBox.Checked = false;
                        MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN = false;
                    }
                }
                else
                {
                    MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN = false;
                    MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN = false;
                    MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN = false;
                    DirA1CheckBox.Checked = false;
                    DirA2CheckBox.Checked = false;
                    DirA3CheckBox.Checked = false;
                }
                #endregion
                #region FLASH_RANGE
                // Same big-endian float layout as the thresholds. The range is decoded after the
                // direction checkboxes are written, so handlers fired above still use the previous
                // range.
                tempfloat[0] = bytesToDisplay[TMS.FLASH_RANGE + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_RANGE + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_RANGE + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_RANGE];
                MDD1_konfig1.FLASH_RANGE = BitConverter.ToSingle(tempfloat, 0);
                #endregion
                #region FLASH_TEXT_UNIT
                // The unit takes 4 bytes and the gas name 8, both Windows-1250 with padding kept.
                MDD1_konfig1.FLASH_TEXT_UNIT = win1250.GetString(bytesToDisplay, TMS.FLASH_TEXT_UNIT, 4);
                #endregion
                #region FLASH_TEXT_GAS_TYPE
                MDD1_konfig1.FLASH_TEXT_GAS_TYPE = win1250.GetString(bytesToDisplay, TMS.FLASH_TEXT_GAS_TYPE, 8);
                #endregion
                // This must come after the direction checkboxes are written. Their handlers
                // compare the controls against the values decoded above and can switch to user
                // thresholds, and these lines restore the choice stored in the level bit.
                if ((MDD1_konfig1.FLASH_USER_SETTINGS & TMS.SET_USER_LEVELS) == TMS.SET_USER_LEVELS) //progi definiowane przez użytkownika
                {
                    ProgiUSERradioButton.Checked = true;
                    ProgiAutoMSradioButton.Checked = false;
                    progiGroupBox.Enabled = true;
                }
                else //progi odczytywane z MS
                {
                    ProgiUSERradioButton.Checked = false;
                    ProgiAutoMSradioButton.Checked = true;
                    progiGroupBox.Enabled = false;
                }
                if ((MDD1_konfig1.FLASH_USER_SETTINGS & TMS.SET_USER_LOCK) == TMS.SET_USER_LOCK) //blokada ustawień
                {
                    LOCKcheckBox.Checked = true;
                }
                else
                {
                    LOCKcheckBox.Checked = false;
                }

                #region Mnożnik i precyzja
                // Picks a scale so that full range spans roughly 100 to 1000 slider steps.
                // Example: range 20 gives ×10 and "0.0", so the slider runs from 4 (0.4) to 200
                // (20.0).
                if (MDD1_konfig1.FLASH_RANGE > 500)
                {
                    multiplier = 0.1;
                    displayPrecision = "0";
                }
                else if (MDD1_konfig1.FLASH_RANGE > 50)
                {
                    multiplier = 1;
                    displayPrecision = "0";
                }
                else if (MDD1_konfig1.FLASH_RANGE > 5)
                {
                    multiplier = 10;
                    displayPrecision = "0.0";
                }
                else
                {
                    multiplier = 100;
                    displayPrecision = "0.00";
                }
                #endregion
                #region Dodajemy elementy do tablicy listview
                // Version cell, e.g. hardware 2 and software 5 give "W2.5".
                item = new configItem { Parametr = ParametersNamesTable[0], Wartość = ("W" + MDD1_konfig1.FLASH_HW_VERSION + "." + MDD1_konfig1.FLASH_SW_VERSION) };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[1], Wartość = MDD1_konfig1.FLASH_SLAVE_ADDR.ToString() };
                listaConfig.Add(item);
                try
                {
                    // An out-of-range parity byte throws here and is shown as "?"; byte 0 shows
                    // the blank entry.
                    item = new configItem { Parametr = ParametersNamesTable[2], Wartość = langParityTable[MDD1_konfig1.FLASH_UART_SETTINGS] };
                }
                catch
                {
                    item = new configItem { Parametr = ParametersNamesTable[2], Wartość = "?" };
                }
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[3], Wartość = MDD1_konfig1.FLASH_SERIAL_NR.ToString() };
                listaConfig.Add(item);
                try
                {
                    // Same fallback for the work mode: an unknown code above 4 shows "?", while
                    // code 0 or 3 shows an empty cell.
                    item = new configItem { Parametr = ParametersNamesTable[4], Wartość = langWorkModesTable[MDD1_konfig1.FLASH_WORK_MODE] };
                }
                catch
                {
                    item = new configItem { Parametr = ParametersNamesTable[4], Wartość = "?" };
                }
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[5], Wartość = stus };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[8], Wartość = stlo };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[11], Wartość = stdet };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[14], Wartość = stusa };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[17], Wartość = MDD1_konfig1.FLASH_OUTPUT_ON.ToString() };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[18], Wartość = MDD1_konfig1.FLASH_OUTPUT_OFF.ToString() };
                listaConfig.Add(item);
                // Each threshold cell carries its direction sign, e.g. "<3.5" or "≥10.0".
                item = new configItem { Parametr = ParametersNamesTable[19], Wartość = a1 + MDD1_konfig1.FLASH_ALARM1.ToString(displayPrecision) };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[20], Wartość = a2 + MDD1_konfig1.FLASH_ALARM2.ToString(displayPrecision) };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[21], Wartość = a3 + MDD1_konfig1.FLASH_ALARM3.ToString(displayPrecision) };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[22], Wartość = stat };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[23], Wartość = MDD1_konfig1.FLASH_RANGE.ToString(displayPrecision) };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[24], Wartość = MDD1_konfig1.FLASH_TEXT_UNIT };
                listaConfig.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[25], Wartość = MDD1_konfig1.FLASH_TEXT_GAS_TYPE };
                listaConfig.Add(item);
                #endregion
                #region Trackbary
                // Each slider spans 2% to 100% of the range in scaled units. Convert.ToInt32
                // rounds to nearest (halves to even); example: range 20 at ×10 gives Maximum 200
                // and Minimum 4.
                RangeLabel.Text = MDD1_konfig1.FLASH_RANGE.ToString(displayPrecision) + MDD1_konfig1.FLASH_TEXT_UNIT;
                trackBarA3.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA2.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA1.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA3.Minimum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * 0.02 * multiplier);
                trackBarA2.Minimum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * 0.02 * multiplier);
                trackBarA1.Minimum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * 0.02 * multiplier);
                // The tick spacing is taken from LargeChange, which the control setup sets to 10
                // steps.
                trackBarA3.TickFrequency = trackBarA3.LargeChange;
                trackBarA2.TickFrequency = trackBarA2.LargeChange;
                trackBarA1.TickFrequency = trackBarA1.LargeChange;
                minA3Label.Text = (MDD1_konfig1.FLASH_RANGE * 0.02).ToString(displayPrecision);
                minA2Label.Text = (MDD1_konfig1.FLASH_RANGE * 0.02).ToString(displayPrecision);
                minA1Label.Text = (MDD1_konfig1.FLASH_RANGE * 0.02).ToString(displayPrecision);
                maxA3Label.Text = (MDD1_konfig1.FLASH_RANGE).ToString(displayPrecision);
                maxA2Label.Text = (MDD1_konfig1.FLASH_RANGE).ToString(displayPrecision);
                maxA1Label.Text = (MDD1_konfig1.FLASH_RANGE).ToString(displayPrecision);
                // A stored threshold must lie within the slider's 2%..100% window after scaling,
                // or TrackBar.Value throws. Example: 10.04 at ×10 rounds to position 100.
                trackBarA3.Value = Convert.ToInt32(MDD1_konfig1.FLASH_ALARM3 * multiplier);
                trackBarA2.Value = Convert.ToInt32(MDD1_konfig1.FLASH_ALARM2 * multiplier);
                trackBarA1.Value = Convert.ToInt32(MDD1_konfig1.FLASH_ALARM1 * multiplier);
                A3label.Text = a3 + MDD1_konfig1.FLASH_ALARM3.ToString(displayPrecision);
                A2label.Text = a2 + MDD1_konfig1.FLASH_ALARM2.ToString(displayPrecision);
                A1label.Text = a1 + MDD1_konfig1.FLASH_ALARM1.ToString(displayPrecision);

                // With no falling threshold the sliders are nested, A1 ≤ A2 ≤ A3. Example: A3 at
                // 150 and A2 at 120 give A2 a maximum of 150 and A1 a maximum of 120.
                if ((!DirA1CheckBox.Checked) && (!DirA2CheckBox.Checked) && (!DirA3CheckBox.Checked))
                {
                    trackBarA3.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                    trackBarA2.Maximum = trackBarA3.Value;
                    trackBarA1.Maximum = trackBarA2.Value;
                }
                // The maximum labels are recomputed from the final slider maxima, so nested limits
                // show as thresholds rather than as the range.
                maxA3Label.Text = (trackBarA3.Maximum / multiplier).ToString(displayPrecision);
                maxA2Label.Text = (trackBarA2.Maximum / multiplier).ToString(displayPrecision);
                maxA1Label.Text = (trackBarA1.Maximum / multiplier).ToString(displayPrecision);
                #endregion
                #region Odblokowanie przycisku Zastosuj
                // The only place Apply is enabled, reached only with a matching CRC.
                sendButton.Enabled = true; 
                #endregion
            }
            else            // gdy nie był prawidłowy CRC, odczytany bufor ustawień wyświetlany jest tak jak po włączeniu komputera  
            {
                ResetDisplay();
            }
            #region Dane odczytane z MS        

            // Decoded even after a CRC failure. Only status 0x01 fills the sensor grid; any other
            // value leaves it empty, and the ">>" button then does nothing.
            MDD1_konfig1.FLASH_MS_STATUS = bytesToDisplay[TMS.FLASH_MS_STATUS];



            if (MDD1_konfig1.FLASH_MS_STATUS == 0x01)
            {
                // The DET_P bit of the module's settings byte gives "measuring" or "threshold",
                // shown under the "MS type" row name.
                if (((bytesToDisplay[TMS.FLASH_MS_DEV_SETTINGS]) & TMS.DET_P) == TMS.DET_P)
                {
                    MDD1_konfig1.FLASH_TEXT_DET_TYPE = ParametersNamesTable[15];
                }
                else
                {
                    MDD1_konfig1.FLASH_TEXT_DET_TYPE = ParametersNamesTable[16];
                }
                item = new configItem { Parametr = ParametersNamesTable[26], Wartość = MDD1_konfig1.FLASH_TEXT_DET_TYPE };
                listaConfigShort.Add(item);

                tempfloat[0] = bytesToDisplay[TMS.FLASH_MS_SERIAL + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_MS_SERIAL + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_MS_SERIAL + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_MS_SERIAL];
                MDD1_konfig1.FLASH_MS_SERIAL = BitConverter.ToUInt32(tempfloat, 0);
                // The serial is shown only when it lies strictly between 10000000 and 99999999;
                // anything else, including a blank or erased field, shows "?".
                if ((MDD1_konfig1.FLASH_MS_SERIAL > 10000000) && (MDD1_konfig1.FLASH_MS_SERIAL < 99999999))
                {
                    item = new configItem { Parametr = ParametersNamesTable[3], Wartość = MDD1_konfig1.FLASH_MS_SERIAL.ToString() };
                }
                else
                {
                    item = new configItem { Parametr = ParametersNamesTable[3], Wartość = "?" };
                }
                listaConfigShort.Add(item);
                MDD1_konfig1.FLASH_MS_TEXT_DEV_TYPE = win1250.GetString(bytesToDisplay, TMS.FLASH_MS_TEXT_DEV_TYPE, 8);
                MDD1_konfig1.FLASH_MS_TEXT_GAS_UNIT = win1250.GetString(bytesToDisplay, TMS.FLASH_MS_TEXT_GAS_UNIT, 4);
                MDD1_konfig1.FLASH_MS_TEXT_GAS_TYPE = win1250.GetString(bytesToDisplay, TMS.FLASH_MS_TEXT_GAS_TYPE, 8);
                item = new configItem { Parametr = ParametersNamesTable[27], Wartość = MDD1_konfig1.FLASH_MS_TEXT_DEV_TYPE };
                listaConfigShort.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[24], Wartość = MDD1_konfig1.FLASH_MS_TEXT_GAS_UNIT };
                listaConfigShort.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[25], Wartość = MDD1_konfig1.FLASH_MS_TEXT_GAS_TYPE };
                listaConfigShort.Add(item);

                string b1 = "≥";
                string b2 = "≥";
                string b3 = "≥";
                // Same rules as the detector's direction byte, including the special 255. These
                // flags feed only the sign prefixes and SetMSParametersButton_Click; the
                // checkboxes are not touched here.
                if (bytesToDisplay[TMS.FLASH_MS_ALARM_DIR] != 255)
                {
                    if ((bytesToDisplay[TMS.FLASH_MS_ALARM_DIR] & TMS._DOWN_ALARM1_) == TMS._DOWN_ALARM1_)
                    {
                        b1 = "<";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A1_DOWN = true;
                    }
                    else
                    {
                        b1 = "≥";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A1_DOWN = false;
                    }
                    if ((bytesToDisplay[TMS.FLASH_MS_ALARM_DIR] & TMS._DOWN_ALARM2_) == TMS._DOWN_ALARM2_)
                    {
                        b2 = "<";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A2_DOWN = true;
                    }
                    else
                    {
                        b2 = "≥";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A2_DOWN = false;
                    }
                    if ((bytesToDisplay[TMS.FLASH_MS_ALARM_DIR] & TMS._DOWN_ALARM3_) == TMS._DOWN_ALARM3_)
                    {
                        b3 = "<";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A3_DOWN = true;
                    }
                    else
                    {
                        b3 = "≥";
                        MDD1_konfig1.FLASH_MS_ALARM_DIR_A3_DOWN = false;
                    }
                }
                else
                {
                    MDD1_konfig1.FLASH_MS_ALARM_DIR_A1_DOWN = false;
                    MDD1_konfig1.FLASH_MS_ALARM_DIR_A2_DOWN = false;
                    MDD1_konfig1.FLASH_MS_ALARM_DIR_A3_DOWN = false;
                }
                tempfloat[0] = bytesToDisplay[TMS.FLASH_MS_RANGE + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_MS_RANGE + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_MS_RANGE + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_MS_RANGE];
                MDD1_konfig1.FLASH_MS_RANGE = BitConverter.ToSingle(tempfloat, 0);
                // Picks only a display format for the module's values; multiplier is left alone
                // because the sliders still show the detector range. Both ranges above 50 use
                // whole numbers.
                string displayPrecisionMS = "";
                if (MDD1_konfig1.FLASH_MS_RANGE > 500)
                {
                    displayPrecisionMS = "0";
                }
                else if (MDD1_konfig1.FLASH_MS_RANGE > 50)
                {
                    displayPrecisionMS = "0";
                }
                else if (MDD1_konfig1.FLASH_MS_RANGE > 5)
                {
                    displayPrecisionMS = "0.0";
                }
                else
                {
                    displayPrecisionMS = "0.00";
                }
                tempfloat[0] = bytesToDisplay[TMS.FLASH_MS_ALARM1 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_MS_ALARM1 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_MS_ALARM1 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_MS_ALARM1];
                MDD1_konfig1.FLASH_MS_ALARM1 = BitConverter.ToSingle(tempfloat, 0);
                item = new configItem { Parametr = ParametersNamesTable[19], Wartość = b1 + MDD1_konfig1.FLASH_MS_ALARM1.ToString(displayPrecisionMS) };
                listaConfigShort.Add(item);
                tempfloat[0] = bytesToDisplay[TMS.FLASH_MS_ALARM2 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_MS_ALARM2 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_MS_ALARM2 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_MS_ALARM2];
                MDD1_konfig1.FLASH_MS_ALARM2 = BitConverter.ToSingle(tempfloat, 0);
                item = new configItem { Parametr = ParametersNamesTable[20], Wartość = b2 + MDD1_konfig1.FLASH_MS_ALARM2.ToString(displayPrecisionMS) };
                listaConfigShort.Add(item);
                tempfloat[0] = bytesToDisplay[TMS.FLASH_MS_ALARM3 + 3];
                tempfloat[1] = bytesToDisplay[TMS.FLASH_MS_ALARM3 + 2];
                tempfloat[2] = bytesToDisplay[TMS.FLASH_MS_ALARM3 + 1];
                tempfloat[3] = bytesToDisplay[TMS.FLASH_MS_ALARM3];
                MDD1_konfig1.FLASH_MS_ALARM3 = BitConverter.ToSingle(tempfloat, 0);
                item = new configItem { Parametr = ParametersNamesTable[21], Wartość = b3 + MDD1_konfig1.FLASH_MS_ALARM3.ToString(displayPrecisionMS) };
                listaConfigShort.Add(item);
                item = new configItem { Parametr = ParametersNamesTable[23], Wartość = MDD1_konfig1.FLASH_MS_RANGE.ToString(displayPrecisionMS) };
                listaConfigShort.Add(item);
                MDD1_konfig1.FLASH_MS_ALARM_TYPE = bytesToDisplay[TMS.FLASH_MS_ALARM_TYPE];
                string bstat = "";
                try
                {
                    // An alarm-type byte above 4 leaves the module's alarm-type cell empty, as for
                    // the detector.
                    bstat = TEXT_ALARM_TYPE[bytesToDisplay[TMS.FLASH_MS_ALARM_TYPE]];
                }
                catch { }

                item = new configItem { Parametr = ParametersNamesTable[22], Wartość = bstat };
                listaConfigShort.Add(item);
            }
            else
            {
                listaConfigShort.Clear();
            }
            #endregion
        }

        public void display_MS_INFO()
        {

        }

        /// <summary>
        /// The six handlers share one test. Each slider position divided by multiplier and each
        /// direction checkbox are compared with the decoded values, and any difference selects user
        /// thresholds, which enables the panel. Going back to the stored values never clears the
        /// choice. Example: stored A3 10.0 at ×10 with the slider at 101 gives 10.1, so user mode
        /// is selected.
        /// </summary>
        private void trackBarA3_Scroll(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            // Runs after every change so that limits and labels follow the new positions and
            // directions.
            SetTrackbarMax();
        }

        /// <summary>
        /// CheckedChanged also fires when displayData or SetMSParametersButton_Click tick the box
        /// from code, so this test and SetTrackbarMax run during loading too.
        /// </summary>
        private void DirA3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            SetTrackbarMax();
        }

        /// <summary>
        /// Scroll is raised only by mouse or keyboard moves, not when code sets Value, so loading a
        /// buffer does not reach this handler.
        /// </summary>
        private void trackBarA2_Scroll(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            SetTrackbarMax();
        }

        /// <summary>
        /// Ticking any one direction box releases all three sliders to the full range through
        /// SetTrackbarMax.
        /// </summary>
        private void DirA2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            SetTrackbarMax();
        }

        /// <summary>
        /// A1 is the innermost slider, limited by A2's position while no threshold is falling.
        /// </summary>
        private void trackBarA1_Scroll(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            SetTrackbarMax();
        }

        /// <summary>
        /// Direction changes count as edits even with the sliders unmoved, because the checkboxes
        /// are compared with the decoded _DOWN flags.
        /// </summary>
        private void DirA1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (((float)(trackBarA3.Value / multiplier) != MDD1_konfig1.FLASH_ALARM3)
                || ((float)(trackBarA2.Value / multiplier) != MDD1_konfig1.FLASH_ALARM2)
                || ((float)(trackBarA1.Value / multiplier) != MDD1_konfig1.FLASH_ALARM1)
                || (DirA1CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A1_DOWN)
                || (DirA2CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A2_DOWN)
                || (DirA3CheckBox.Checked != MDD1_konfig1.FLASH_ALARM_DIR_A3_DOWN)
                )
            {
                ProgiUSERradioButton.Checked = true;
            }

            SetTrackbarMax();
        }

        /// <summary>
        /// Two regimes. If any threshold falls ("&lt;"), all three sliders span the full range
        /// independently; otherwise A2's maximum is A3's position and A1's maximum is A2's
        /// position, keeping them ordered. Labels are then rebuilt from the positions with the
        /// current signs.
        /// </summary>
        private void SetTrackbarMax()
        {
            string a1 = "≥";
            string a2 = "≥";
            string a3 = "≥";
            if (DirA1CheckBox.Checked || DirA2CheckBox.Checked || DirA3CheckBox.Checked)
            {
                if (DirA1CheckBox.Checked)
                {
                    a1 = "<";
                }
                if (DirA2CheckBox.Checked)
                {
                    a2 = "<";
                }
                if (DirA3CheckBox.Checked)
                {
                    a3 = "<";
                }
                // The range comes from FLASH_RANGE, which the ">>" button may have replaced with
                // the module's range.
                trackBarA3.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA2.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA1.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
            }
            else
            {
                trackBarA3.Maximum = Convert.ToInt32(MDD1_konfig1.FLASH_RANGE * multiplier);
                trackBarA2.Maximum = trackBarA3.Value;
                trackBarA1.Maximum = trackBarA2.Value;
            }
            maxA3Label.Text = (trackBarA3.Maximum / multiplier).ToString(displayPrecision);
            maxA2Label.Text = (trackBarA2.Maximum / multiplier).ToString(displayPrecision);
            maxA1Label.Text = (trackBarA1.Maximum / multiplier).ToString(displayPrecision);
            // Built from slider positions rather than from stored floats, so these labels show
            // exactly what sendButton_Click will write.
            A3label.Text = (a3 + (trackBarA3.Value / multiplier).ToString(displayPrecision));
            A2label.Text = (a2 + (trackBarA2.Value / multiplier).ToString(displayPrecision));
            A1label.Text = (a1 + (trackBarA1.Value / multiplier).ToString(displayPrecision));
        }



        /// <summary>
        /// Custom accessors store handlers in onSendNewConfig. The event is raised only at the end
        /// of sendButton_Click, after the CRC is written.
        /// </summary>
        [Description("Zgłaszane, gdy wykona się funkcja przygotowująca ramkę do wysłania")]
        public event EventHandler sendNewConfig
        {
            add { onSendNewConfig += value; }
            remove { onSendNewConfig -= value; }
        }
        /// <summary>
        /// Backing delegate for sendNewConfig; it stays null until a handler is added.
        /// </summary>
        private EventHandler onSendNewConfig;

        /// <summary>
        /// Starts from a copy of the first 64 buffer bytes, so fields the form does not edit
        /// (serial, versions, password, texts) are sent back unchanged. Thresholds, range and
        /// directions are overwritten only in user mode; power, parity, mode, delays and address
        /// are written every time.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < bytesToSend.Length; i++)
            {
                bytesToSend[i] = bytesToDisplay[i];
            }



            byte[] bytes = new byte[4];
            // Defaults from the decoded values. The slider readings below replace them.
            float fal1 = MDD1_konfig1.FLASH_ALARM1;
            float fal2 = MDD1_konfig1.FLASH_ALARM2;
            float fal3 = MDD1_konfig1.FLASH_ALARM3;
            float fran = MDD1_konfig1.FLASH_ALARM3;
            try
            {
                fal1 = (float)(trackBarA1.Value / multiplier);
                fal2 = (float)(trackBarA2.Value / multiplier);
                fal3 = (float)(trackBarA3.Value / multiplier);
                // The range sent is read back from A3's maximum, not from FLASH_RANGE. After ">>"
                // it therefore carries the sensor's range. Example: range 2.345 at ×100 gives
                // maximum 235, sent as 2.35.
                fran = (float)(trackBarA3.Maximum / multiplier);
            }
            catch { }
            #region Progi
            if (ProgiUSERradioButton.Checked)
            {
                // Written most significant byte first, mirroring the decode. On a little-endian
                // machine 10.0f gives 00 00 20 41, which is stored as 41 20 00 00.
                bytes = BitConverter.GetBytes(fal1);
                bytesToSend[TMS.FLASH_ALARM1 + 3] = bytes[0];
                bytesToSend[TMS.FLASH_ALARM1 + 2] = bytes[1];
                bytesToSend[TMS.FLASH_ALARM1 + 1] = bytes[2];
                bytesToSend[TMS.FLASH_ALARM1] = bytes[3];
                bytes = BitConverter.GetBytes(fal2);
                bytesToSend[TMS.FLASH_ALARM2 + 3] = bytes[0];
                bytesToSend[TMS.FLASH_ALARM2 + 2] = bytes[1];
                bytesToSend[TMS.FLASH_ALARM2 + 1] = bytes[2];
                bytesToSend[TMS.FLASH_ALARM2] = bytes[3];
                bytes = BitConverter.GetBytes(fal3);
                bytesToSend[TMS.FLASH_ALARM3 + 3] = bytes[0];
                bytesToSend[TMS.FLASH_ALARM3 + 2] = bytes[1];
                bytesToSend[TMS.FLASH_ALARM3 + 1] = bytes[2];
                bytesToSend[TMS.FLASH_ALARM3] = bytes[3];
                bytes = BitConverter.GetBytes(fran);
                bytesToSend[TMS.FLASH_RANGE + 3] = bytes[0];
                bytesToSend[TMS.FLASH_RANGE + 2] = bytes[1];
                bytesToSend[TMS.FLASH_RANGE + 1] = bytes[2];
                bytesToSend[TMS.FLASH_RANGE] = bytes[3];

                // Ticked boxes OR in the TMS mask; unticked ones clear bit 0, 1 or 2 with fixed
                // masks. Other bits survive, e.g. a stored 255 with no box ticked becomes 0xF8.
                if (DirA1CheckBox.Checked)
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] | TMS._DOWN_ALARM1_);
                }
                else
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] & 0xFE);
                }

                if (DirA2CheckBox.Checked)
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] | TMS._DOWN_ALARM2_);
                }
                else
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] & 0xFD);
                }
                if (DirA3CheckBox.Checked)
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] | TMS._DOWN_ALARM3_);
                }
                else
                {
                    bytesToSend[TMS.FLASH_ALARM_DIR] = (byte)(bytesToSend[TMS.FLASH_ALARM_DIR] & 0xFB);
                }
            }
            #endregion
            // User mode sets the level bit and writes the TMS._A1_A2_A3_ alarm type.
            if (ProgiUSERradioButton.Checked)
            {
                bytesToSend[TMS.FLASH_USER_SETTINGS] |= TMS.SET_USER_LEVELS;
                bytesToSend[TMS.FLASH_ALARM_TYPE] = TMS._A1_A2_A3_;
            }
            // Bit 1 of the user-settings byte is cleared on every send; bit 0 is cleared below
            // only in auto mode.
            bytesToSend[TMS.FLASH_USER_SETTINGS] &= 0xFD;
            if (!ProgiUSERradioButton.Checked)
            {
                bytesToSend[TMS.FLASH_USER_SETTINGS] &= 0xFE;
            }

            // The power bit is set with DET_ON when "on" is chosen; otherwise bit 0 is cleared.
            if (detOnRadioButton.Checked)
            {
                bytesToSend[TMS.FLASH_DEVICE_SETTINGS] |= TMS.DET_ON;
            }
            else
            {
                bytesToSend[TMS.FLASH_DEVICE_SETTINGS] &= 0xFE;
            }

            // With no selection the copied parity byte is kept; otherwise index i is sent as byte
            // i+1.
            if (parityComboBox.SelectedIndex >= 0)
            {
                bytesToSend[TMS.FLASH_UART_SETTINGS] = (byte)(parityComboBox.SelectedIndex + 1);
            }


            // With no mode ticked, 1 is sent.
            if (pamRadioButton.Checked)
            {
                bytesToSend[TMS.FLASH_WORK_MODE] = 1;
            }
            else if (bezPamRadioButton.Checked)
            {
                bytesToSend[TMS.FLASH_WORK_MODE] = 2;
            }
            else if (podtRadioButton.Checked)
            {
                bytesToSend[TMS.FLASH_WORK_MODE] = 4;
            }
            else
            {
                bytesToSend[TMS.FLASH_WORK_MODE] = 1;
            }

            byte[] temp16 = new byte[2];
            // The decimal delay is cast to UInt16 and stored high byte first; example 30 becomes
            // 00 1E. The control limits of 300 and 900 keep it within 16 bits.
            temp16 = BitConverter.GetBytes((UInt16)onDelayNumericUpDown.Value);
            bytesToSend[TMS.FLASH_OUTPUT_ON + 1] = temp16[0];
            bytesToSend[TMS.FLASH_OUTPUT_ON] = temp16[1];
            temp16 = BitConverter.GetBytes((UInt16)offDelayNumericUpDown.Value);
            bytesToSend[TMS.FLASH_OUTPUT_OFF + 1] = temp16[0];
            bytesToSend[TMS.FLASH_OUTPUT_OFF] = temp16[1];

            // Also updates MDD1_konfig1, so the decoded copy matches the address being sent.
            MDD1_konfig1.FLASH_SLAVE_ADDR = (byte)adresNumericUpDown.Value;
            bytesToSend[TMS.FLASH_SLAVE_ADDR] = MDD1_konfig1.FLASH_SLAVE_ADDR;

            // The CRC covers bytes 0 to 61 and is stored in 62 and 63, in the byte order
            // displayData checks. A sent frame reads back as valid only if TMS.FLASH_CRC_HI equals
            // 62.
            byte[] bytesToCalculatecrc = new byte[bytesToSend.Length - 2];
            #region CRC
            for (int i = 0; i < bytesToCalculatecrc.Length; i++)
            {
                bytesToCalculatecrc[i] = bytesToSend[i];
            }
            byte[] crcTable = BitConverter.GetBytes(CRC.Crc16Silabs(bytesToCalculatecrc, bytesToCalculatecrc.Length));

            bytesToSend[bytesToCalculatecrc.Length] = crcTable[1];
            bytesToSend[bytesToCalculatecrc.Length + 1] = crcTable[0];

            #endregion

            // Raised only after the frame and CRC are complete, passing the click's EventArgs; the
            // subscriber reads bytesToSend.
            if (onSendNewConfig != null) { onSendNewConfig(this, e); }
        }

        private void LOCKcheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the module's range and thresholds onto the sliders and recomputes multiplier and
        /// precision for that range. It does nothing unless the MS status byte is 0x01.
        /// </summary>
        private void SetMSParametersButton_Click(object sender, EventArgs e)
        {
            if (MDD1_konfig1.FLASH_MS_STATUS == 0x01)
            {
                // The new range replaces the detector range in MDD1_konfig1, so SetTrackbarMax and
                // the sent range follow the module afterwards.
                MDD1_konfig1.FLASH_RANGE = MDD1_konfig1.FLASH_MS_RANGE;
                if (MDD1_konfig1.FLASH_MS_RANGE > 500)
                {
                    multiplier = 0.1;
                    displayPrecision = "0";
                }
                else if (MDD1_konfig1.FLASH_MS_RANGE > 50)
                {
                    multiplier = 1;
                    displayPrecision = "0";
                }
                else if (MDD1_konfig1.FLASH_MS_RANGE > 5)
                {
                    multiplier = 10;
                    displayPrecision = "0.0";
                }
                else
                {
                    multiplier = 100;
                    displayPrecision = "0.00";
                }
                RangeLabel.Text = MDD1_konfig1.FLASH_MS_RANGE.ToString(displayPrecision) + MDD1_konfig1.FLASH_MS_TEXT_GAS_UNIT;
                // Casting with (int) truncates, unlike the rounding in displayData. Example: 10.06
                // at ×10 gives position 100.
                trackBarA3.Maximum = (int)(MDD1_konfig1.FLASH_MS_RANGE * multiplier);
                trackBarA2.Maximum = (int)(MDD1_konfig1.FLASH_MS_RANGE * multiplier);
                trackBarA1.Maximum = (int)(MDD1_konfig1.FLASH_MS_RANGE * multiplier);
                trackBarA3.Minimum = (int)(MDD1_konfig1.FLASH_MS_RANGE * 0.02 * multiplier);
                trackBarA2.Minimum = (int)(MDD1_konfig1.FLASH_MS_RANGE * 0.02 * multiplier);
                trackBarA1.Minimum = (int)(MDD1_konfig1.FLASH_MS_RANGE * 0.02 * multiplier);
                minA3Label.Text = (MDD1_konfig1.FLASH_MS_RANGE * 0.02).ToString(displayPrecision);
                minA2Label.Text = (MDD1_konfig1.FLASH_MS_RANGE * 0.02).ToString(displayPrecision);
                minA1Label.Text = (MDD1_konfig1.FLASH_MS_RANGE * 0.02).ToString(displayPrecision);
                maxA3Label.Text = (MDD1_konfig1.FLASH_MS_RANGE).ToString(displayPrecision);
                maxA2Label.Text = (MDD1_konfig1.FLASH_MS_RANGE).ToString(displayPrecision);
                maxA1Label.Text = (MDD1_konfig1.FLASH_MS_RANGE).ToString(displayPrecision);
                // Each module threshold must fall within 2%..100% of its range after scaling, or
                // the assignment throws. Setting Value from code does not raise Scroll.
                trackBarA3.Value = (int)(MDD1_konfig1.FLASH_MS_ALARM3 * multiplier);
                trackBarA2.Value = (int)(MDD1_konfig1.FLASH_MS_ALARM2 * multiplier);
                trackBarA1.Value = (int)(MDD1_konfig1.FLASH_MS_ALARM1 * multiplier);
                string a1 = "≥";
                string a2 = "≥";
                string a3 = "≥";
                // Ticking or clearing a box here fires its handler only if the state changes. The
                // decoded _DOWN flags are left unchanged, so a differing direction selects user
                // thresholds and reapplies the slider limits.
                if (MDD1_konfig1.FLASH_MS_ALARM_DIR_A1_DOWN)
                {
                    a1 = "<";
                    DirA1CheckBox.Checked = true;
                }
                else
                {
                    DirA1CheckBox.Checked = false;
                }
                if (MDD1_konfig1.FLASH_MS_ALARM_DIR_A2_DOWN)
                {
                    a2 = "<";
                    DirA2CheckBox.Checked = true;
                }
                else
                {
                    DirA2CheckBox.Checked = false;
                }
                if (MDD1_konfig1.FLASH_MS_ALARM_DIR_A3_DOWN)
                {
                    a3 = "<";
                    DirA3CheckBox.Checked = true;
                }
                else
                {
                    DirA3CheckBox.Checked = false;
                }
                // Written last, so the module values and their signs replace any label text the
                // checkbox handlers produced.
                A3label.Text = a3 + MDD1_konfig1.FLASH_MS_ALARM3.ToString(displayPrecision);
                A2label.Text = a2 + MDD1_konfig1.FLASH_MS_ALARM2.ToString(displayPrecision);
                A1label.Text = a1 + MDD1_konfig1.FLASH_MS_ALARM1.ToString(displayPrecision);
            }


        }

        /// <summary>
        /// The threshold panel can be edited only while user thresholds are selected; this runs on
        /// both check and uncheck of the radio pair.
        /// </summary>
        private void ProgiUSERradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (ProgiUSERradioButton.Checked)
            {
                progiGroupBox.Enabled = true;
            }
            else
            {
                progiGroupBox.Enabled = false;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. It also sets limits the code
        /// relies on: delay ranges 3 to 300 and 3 to 900, address 0 to 224, parity as a drop-down
        /// list, and trackbar LargeChange 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.MDDdataGridView = new System.Windows.Forms.DataGridView();
            this.readButton = new System.Windows.Forms.Button();
            this.ParametryDetLabel = new System.Windows.Forms.Label();
            this.A2label = new System.Windows.Forms.Label();
            this.rangeTitleLabel = new System.Windows.Forms.Label();
            this.A1GroupBox = new System.Windows.Forms.GroupBox();
            this.DirA1CheckBox = new System.Windows.Forms.CheckBox();
            this.maxA1Label = new System.Windows.Forms.Label();
            this.minA1Label = new System.Windows.Forms.Label();
            this.A1label = new System.Windows.Forms.Label();
            this.trackBarA1 = new System.Windows.Forms.TrackBar();
            this.minA3Label = new System.Windows.Forms.Label();
            this.A3label = new System.Windows.Forms.Label();
            this.trackBarA3 = new System.Windows.Forms.TrackBar();
            this.A3GroupBox = new System.Windows.Forms.GroupBox();
            this.DirA3CheckBox = new System.Windows.Forms.CheckBox();
            this.maxA3Label = new System.Windows.Forms.Label();
            this.maxA2Label = new System.Windows.Forms.Label();
            this.minA2Label = new System.Windows.Forms.Label();
            this.A2GroupBox = new System.Windows.Forms.GroupBox();
            this.DirA2CheckBox = new System.Windows.Forms.CheckBox();
            this.trackBarA2 = new System.Windows.Forms.TrackBar();
            this.progiGroupBox = new System.Windows.Forms.GroupBox();
            this.RangeLabel = new System.Windows.Forms.Label();
            this.sendButton = new System.Windows.Forms.Button();
            this.outputsGroupBox = new System.Windows.Forms.GroupBox();
            this.offDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.outOffDelayLabel = new System.Windows.Forms.Label();
            this.outOnDelayLabel = new System.Windows.Forms.Label();
            this.onDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.DetOnGroupBox = new System.Windows.Forms.GroupBox();
            this.detOffRadioButton = new System.Windows.Forms.RadioButton();
            this.detOnRadioButton = new System.Windows.Forms.RadioButton();
            this.ModbusGroupBox = new System.Windows.Forms.GroupBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.adresLabel = new System.Windows.Forms.Label();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.adresNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.modeGroupBox = new System.Windows.Forms.GroupBox();
            this.bezPamRadioButton = new System.Windows.Forms.RadioButton();
            this.podtRadioButton = new System.Windows.Forms.RadioButton();
            this.pamRadioButton = new System.Windows.Forms.RadioButton();
            this.LockGroupBox = new System.Windows.Forms.GroupBox();
            this.LOCKcheckBox = new System.Windows.Forms.CheckBox();
            this.UserSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.ProgiAutoMSradioButton = new System.Windows.Forms.RadioButton();
            this.ProgiUSERradioButton = new System.Windows.Forms.RadioButton();
            this.MSdataGridView = new System.Windows.Forms.DataGridView();
            this.ParametryMSLabel = new System.Windows.Forms.Label();
            this.SetMSParametersButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MDDdataGridView)).BeginInit();
            this.A1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA3)).BeginInit();
            this.A3GroupBox.SuspendLayout();
            this.A2GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA2)).BeginInit();
            this.progiGroupBox.SuspendLayout();
            this.outputsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDelayNumericUpDown)).BeginInit();
            this.DetOnGroupBox.SuspendLayout();
            this.ModbusGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresNumericUpDown)).BeginInit();
            this.modeGroupBox.SuspendLayout();
            this.LockGroupBox.SuspendLayout();
            this.UserSettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MSdataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MDDdataGridView
            // 
            this.MDDdataGridView.AllowUserToAddRows = false;
            this.MDDdataGridView.AllowUserToDeleteRows = false;
            this.MDDdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MDDdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MDDdataGridView.Location = new System.Drawing.Point(12, 25);
            this.MDDdataGridView.Name = "MDDdataGridView";
            this.MDDdataGridView.ReadOnly = true;
            this.MDDdataGridView.RowHeadersVisible = false;
            this.MDDdataGridView.Size = new System.Drawing.Size(236, 531);
            this.MDDdataGridView.TabIndex = 0;
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(729, 527);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(115, 31);
            this.readButton.TabIndex = 1;
            this.readButton.Text = "Odśwież";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // ParametryDetLabel
            // 
            this.ParametryDetLabel.AutoSize = true;
            this.ParametryDetLabel.Location = new System.Drawing.Point(9, 9);
            this.ParametryDetLabel.Name = "ParametryDetLabel";
            this.ParametryDetLabel.Size = new System.Drawing.Size(102, 13);
            this.ParametryDetLabel.TabIndex = 4;
            this.ParametryDetLabel.Text = "Parametry detektora";
            // 
            // A2label
            // 
            this.A2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.A2label.Location = new System.Drawing.Point(126, 56);
            this.A2label.Name = "A2label";
            this.A2label.Size = new System.Drawing.Size(143, 20);
            this.A2label.TabIndex = 15;
            this.A2label.Text = "A2";
            this.A2label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rangeTitleLabel
            // 
            this.rangeTitleLabel.AutoSize = true;
            this.rangeTitleLabel.Location = new System.Drawing.Point(154, 23);
            this.rangeTitleLabel.Name = "rangeTitleLabel";
            this.rangeTitleLabel.Size = new System.Drawing.Size(91, 13);
            this.rangeTitleLabel.TabIndex = 42;
            this.rangeTitleLabel.Text = "zakres pomiarowy";
            // 
            // A1GroupBox
            // 
            this.A1GroupBox.Controls.Add(this.DirA1CheckBox);
            this.A1GroupBox.Controls.Add(this.maxA1Label);
            this.A1GroupBox.Controls.Add(this.minA1Label);
            this.A1GroupBox.Controls.Add(this.A1label);
            this.A1GroupBox.Controls.Add(this.trackBarA1);
            this.A1GroupBox.Location = new System.Drawing.Point(15, 73);
            this.A1GroupBox.Name = "A1GroupBox";
            this.A1GroupBox.Size = new System.Drawing.Size(356, 85);
            this.A1GroupBox.TabIndex = 40;
            this.A1GroupBox.TabStop = false;
            this.A1GroupBox.Text = "Próg A1";
            // 
            // DirA1CheckBox
            // 
            this.DirA1CheckBox.AutoSize = true;
            this.DirA1CheckBox.Location = new System.Drawing.Point(88, 56);
            this.DirA1CheckBox.Name = "DirA1CheckBox";
            this.DirA1CheckBox.Size = new System.Drawing.Size(32, 17);
            this.DirA1CheckBox.TabIndex = 26;
            this.DirA1CheckBox.Text = "<";
            this.DirA1CheckBox.UseVisualStyleBackColor = true;
            this.DirA1CheckBox.CheckedChanged += new System.EventHandler(this.DirA1CheckBox_CheckedChanged);
            // 
            // maxA1Label
            // 
            this.maxA1Label.AutoSize = true;
            this.maxA1Label.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.maxA1Label.Location = new System.Drawing.Point(324, 57);
            this.maxA1Label.Name = "maxA1Label";
            this.maxA1Label.Size = new System.Drawing.Size(31, 13);
            this.maxA1Label.TabIndex = 22;
            this.maxA1Label.Text = "5000";
            this.maxA1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minA1Label
            // 
            this.minA1Label.AutoSize = true;
            this.minA1Label.Location = new System.Drawing.Point(6, 57);
            this.minA1Label.Name = "minA1Label";
            this.minA1Label.Size = new System.Drawing.Size(62, 13);
            this.minA1Label.TabIndex = 21;
            this.minA1Label.Text = "minA1Label";
            this.minA1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A1label
            // 
            this.A1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.A1label.Location = new System.Drawing.Point(126, 56);
            this.A1label.Name = "A1label";
            this.A1label.Size = new System.Drawing.Size(143, 20);
            this.A1label.TabIndex = 16;
            this.A1label.Text = "A1";
            this.A1label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarA1
            // 
            this.trackBarA1.LargeChange = 10;
            this.trackBarA1.Location = new System.Drawing.Point(6, 19);
            this.trackBarA1.Maximum = 100;
            this.trackBarA1.Name = "trackBarA1";
            this.trackBarA1.Size = new System.Drawing.Size(344, 45);
            this.trackBarA1.TabIndex = 25;
            this.trackBarA1.TickFrequency = 100;
            this.trackBarA1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarA1.Value = 100;
            this.trackBarA1.Scroll += new System.EventHandler(this.trackBarA1_Scroll);
            // 
            // minA3Label
            // 
            this.minA3Label.AutoSize = true;
            this.minA3Label.Location = new System.Drawing.Point(6, 60);
            this.minA3Label.Name = "minA3Label";
            this.minA3Label.Size = new System.Drawing.Size(62, 13);
            this.minA3Label.TabIndex = 21;
            this.minA3Label.Text = "minA3Label";
            this.minA3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A3label
            // 
            this.A3label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.A3label.Location = new System.Drawing.Point(126, 56);
            this.A3label.Name = "A3label";
            this.A3label.Size = new System.Drawing.Size(143, 20);
            this.A3label.TabIndex = 16;
            this.A3label.Text = "A3";
            this.A3label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarA3
            // 
            this.trackBarA3.LargeChange = 10;
            this.trackBarA3.Location = new System.Drawing.Point(9, 19);
            this.trackBarA3.Maximum = 100;
            this.trackBarA3.Name = "trackBarA3";
            this.trackBarA3.Size = new System.Drawing.Size(341, 45);
            this.trackBarA3.TabIndex = 25;
            this.trackBarA3.TickFrequency = 100;
            this.trackBarA3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarA3.Value = 100;
            this.trackBarA3.Scroll += new System.EventHandler(this.trackBarA3_Scroll);
            // 
            // A3GroupBox
            // 
            this.A3GroupBox.Controls.Add(this.DirA3CheckBox);
            this.A3GroupBox.Controls.Add(this.maxA3Label);
            this.A3GroupBox.Controls.Add(this.minA3Label);
            this.A3GroupBox.Controls.Add(this.A3label);
            this.A3GroupBox.Controls.Add(this.trackBarA3);
            this.A3GroupBox.Location = new System.Drawing.Point(15, 255);
            this.A3GroupBox.Name = "A3GroupBox";
            this.A3GroupBox.Size = new System.Drawing.Size(356, 85);
            this.A3GroupBox.TabIndex = 41;
            this.A3GroupBox.TabStop = false;
            this.A3GroupBox.Text = "Próg A3";
            // 
            // DirA3CheckBox
            // 
            this.DirA3CheckBox.AutoSize = true;
            this.DirA3CheckBox.Location = new System.Drawing.Point(88, 56);
            this.DirA3CheckBox.Name = "DirA3CheckBox";
            this.DirA3CheckBox.Size = new System.Drawing.Size(32, 17);
            this.DirA3CheckBox.TabIndex = 28;
            this.DirA3CheckBox.Text = "<";
            this.DirA3CheckBox.UseVisualStyleBackColor = true;
            this.DirA3CheckBox.CheckedChanged += new System.EventHandler(this.DirA3CheckBox_CheckedChanged);
            // 
            // maxA3Label
            // 
            this.maxA3Label.AutoSize = true;
            this.maxA3Label.Location = new System.Drawing.Point(324, 57);
            this.maxA3Label.Name = "maxA3Label";
            this.maxA3Label.Size = new System.Drawing.Size(31, 13);
            this.maxA3Label.TabIndex = 22;
            this.maxA3Label.Text = "5000";
            this.maxA3Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxA2Label
            // 
            this.maxA2Label.AutoSize = true;
            this.maxA2Label.Location = new System.Drawing.Point(324, 57);
            this.maxA2Label.Name = "maxA2Label";
            this.maxA2Label.Size = new System.Drawing.Size(31, 13);
            this.maxA2Label.TabIndex = 20;
            this.maxA2Label.Text = "5000";
            this.maxA2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minA2Label
            // 
            this.minA2Label.AutoSize = true;
            this.minA2Label.Location = new System.Drawing.Point(6, 57);
            this.minA2Label.Name = "minA2Label";
            this.minA2Label.Size = new System.Drawing.Size(62, 13);
            this.minA2Label.TabIndex = 19;
            this.minA2Label.Text = "minA2Label";
            this.minA2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A2GroupBox
            // 
            this.A2GroupBox.Controls.Add(this.DirA2CheckBox);
            this.A2GroupBox.Controls.Add(this.maxA2Label);
            this.A2GroupBox.Controls.Add(this.minA2Label);
            this.A2GroupBox.Controls.Add(this.A2label);
            this.A2GroupBox.Controls.Add(this.trackBarA2);
            this.A2GroupBox.Location = new System.Drawing.Point(15, 164);
            this.A2GroupBox.Name = "A2GroupBox";
            this.A2GroupBox.Size = new System.Drawing.Size(356, 85);
            this.A2GroupBox.TabIndex = 39;
            this.A2GroupBox.TabStop = false;
            this.A2GroupBox.Text = "Próg A2";
            // 
            // DirA2CheckBox
            // 
            this.DirA2CheckBox.AutoSize = true;
            this.DirA2CheckBox.Location = new System.Drawing.Point(88, 56);
            this.DirA2CheckBox.Name = "DirA2CheckBox";
            this.DirA2CheckBox.Size = new System.Drawing.Size(32, 17);
            this.DirA2CheckBox.TabIndex = 27;
            this.DirA2CheckBox.Text = "<";
            this.DirA2CheckBox.UseVisualStyleBackColor = true;
            this.DirA2CheckBox.CheckedChanged += new System.EventHandler(this.DirA2CheckBox_CheckedChanged);
            // 
            // trackBarA2
            // 
            this.trackBarA2.LargeChange = 10;
            this.trackBarA2.Location = new System.Drawing.Point(9, 19);
            this.trackBarA2.Maximum = 100;
            this.trackBarA2.Name = "trackBarA2";
            this.trackBarA2.Size = new System.Drawing.Size(341, 45);
            this.trackBarA2.TabIndex = 24;
            this.trackBarA2.TickFrequency = 10;
            this.trackBarA2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarA2.Value = 100;
            this.trackBarA2.Scroll += new System.EventHandler(this.trackBarA2_Scroll);
            // 
            // progiGroupBox
            // 
            this.progiGroupBox.Controls.Add(this.RangeLabel);
            this.progiGroupBox.Controls.Add(this.A3GroupBox);
            this.progiGroupBox.Controls.Add(this.rangeTitleLabel);
            this.progiGroupBox.Controls.Add(this.A1GroupBox);
            this.progiGroupBox.Controls.Add(this.A2GroupBox);
            this.progiGroupBox.Location = new System.Drawing.Point(583, 10);
            this.progiGroupBox.Name = "progiGroupBox";
            this.progiGroupBox.Size = new System.Drawing.Size(382, 354);
            this.progiGroupBox.TabIndex = 44;
            this.progiGroupBox.TabStop = false;
            this.progiGroupBox.Text = "zmiana progów alarmowych";
            // 
            // RangeLabel
            // 
            this.RangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.RangeLabel.Location = new System.Drawing.Point(15, 40);
            this.RangeLabel.Name = "RangeLabel";
            this.RangeLabel.Size = new System.Drawing.Size(356, 20);
            this.RangeLabel.TabIndex = 43;
            this.RangeLabel.Text = "RangeLabel";
            this.RangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(850, 527);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(115, 31);
            this.sendButton.TabIndex = 45;
            this.sendButton.Text = "zastosuj";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // outputsGroupBox
            // 
            this.outputsGroupBox.Controls.Add(this.offDelayNumericUpDown);
            this.outputsGroupBox.Controls.Add(this.outOffDelayLabel);
            this.outputsGroupBox.Controls.Add(this.outOnDelayLabel);
            this.outputsGroupBox.Controls.Add(this.onDelayNumericUpDown);
            this.outputsGroupBox.Location = new System.Drawing.Point(424, 328);
            this.outputsGroupBox.Name = "outputsGroupBox";
            this.outputsGroupBox.Size = new System.Drawing.Size(152, 117);
            this.outputsGroupBox.TabIndex = 46;
            this.outputsGroupBox.TabStop = false;
            this.outputsGroupBox.Text = "regulacja parametrów wyjść";
            // 
            // offDelayNumericUpDown
            // 
            this.offDelayNumericUpDown.Location = new System.Drawing.Point(39, 88);
            this.offDelayNumericUpDown.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.offDelayNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.offDelayNumericUpDown.Name = "offDelayNumericUpDown";
            this.offDelayNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.offDelayNumericUpDown.TabIndex = 7;
            this.offDelayNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.offDelayNumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // outOffDelayLabel
            // 
            this.outOffDelayLabel.AutoSize = true;
            this.outOffDelayLabel.Location = new System.Drawing.Point(4, 72);
            this.outOffDelayLabel.Name = "outOffDelayLabel";
            this.outOffDelayLabel.Size = new System.Drawing.Size(145, 13);
            this.outOffDelayLabel.TabIndex = 26;
            this.outOffDelayLabel.Text = "outputs deactivation delay [s]";
            // 
            // outOnDelayLabel
            // 
            this.outOnDelayLabel.AutoSize = true;
            this.outOnDelayLabel.Location = new System.Drawing.Point(6, 33);
            this.outOnDelayLabel.Name = "outOnDelayLabel";
            this.outOnDelayLabel.Size = new System.Drawing.Size(122, 13);
            this.outOnDelayLabel.TabIndex = 25;
            this.outOnDelayLabel.Text = "opóźnienie zał. wyjść [s]";
            // 
            // onDelayNumericUpDown
            // 
            this.onDelayNumericUpDown.Location = new System.Drawing.Point(39, 49);
            this.onDelayNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.onDelayNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.onDelayNumericUpDown.Name = "onDelayNumericUpDown";
            this.onDelayNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.onDelayNumericUpDown.TabIndex = 6;
            this.onDelayNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.onDelayNumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // DetOnGroupBox
            // 
            this.DetOnGroupBox.Controls.Add(this.detOffRadioButton);
            this.DetOnGroupBox.Controls.Add(this.detOnRadioButton);
            this.DetOnGroupBox.Location = new System.Drawing.Point(266, 328);
            this.DetOnGroupBox.Name = "DetOnGroupBox";
            this.DetOnGroupBox.Size = new System.Drawing.Size(152, 117);
            this.DetOnGroupBox.TabIndex = 47;
            this.DetOnGroupBox.TabStop = false;
            this.DetOnGroupBox.Text = "zasilanie detektora";
            // 
            // detOffRadioButton
            // 
            this.detOffRadioButton.AutoSize = true;
            this.detOffRadioButton.Location = new System.Drawing.Point(32, 60);
            this.detOffRadioButton.Name = "detOffRadioButton";
            this.detOffRadioButton.Size = new System.Drawing.Size(77, 17);
            this.detOffRadioButton.TabIndex = 4;
            this.detOffRadioButton.TabStop = true;
            this.detOffRadioButton.Text = "wyłączone";
            this.detOffRadioButton.UseVisualStyleBackColor = true;
            // 
            // detOnRadioButton
            // 
            this.detOnRadioButton.AutoSize = true;
            this.detOnRadioButton.Location = new System.Drawing.Point(32, 37);
            this.detOnRadioButton.Name = "detOnRadioButton";
            this.detOnRadioButton.Size = new System.Drawing.Size(72, 17);
            this.detOnRadioButton.TabIndex = 3;
            this.detOnRadioButton.TabStop = true;
            this.detOnRadioButton.Text = "włączone";
            this.detOnRadioButton.UseVisualStyleBackColor = true;
            // 
            // ModbusGroupBox
            // 
            this.ModbusGroupBox.Controls.Add(this.parityLabel);
            this.ModbusGroupBox.Controls.Add(this.adresLabel);
            this.ModbusGroupBox.Controls.Add(this.parityComboBox);
            this.ModbusGroupBox.Controls.Add(this.adresNumericUpDown);
            this.ModbusGroupBox.Location = new System.Drawing.Point(266, 451);
            this.ModbusGroupBox.Name = "ModbusGroupBox";
            this.ModbusGroupBox.Size = new System.Drawing.Size(152, 105);
            this.ModbusGroupBox.TabIndex = 49;
            this.ModbusGroupBox.TabStop = false;
            this.ModbusGroupBox.Text = "Modbus";
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(11, 47);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(58, 13);
            this.parityLabel.TabIndex = 27;
            this.parityLabel.Text = "Parzystość";
            this.parityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // adresLabel
            // 
            this.adresLabel.AutoSize = true;
            this.adresLabel.Location = new System.Drawing.Point(11, 26);
            this.adresLabel.Name = "adresLabel";
            this.adresLabel.Size = new System.Drawing.Size(45, 13);
            this.adresLabel.TabIndex = 20;
            this.adresLabel.Text = "Address";
            this.adresLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // parityComboBox
            // 
            this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(14, 63);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(117, 21);
            this.parityComboBox.TabIndex = 26;
            // 
            // adresNumericUpDown
            // 
            this.adresNumericUpDown.Location = new System.Drawing.Point(68, 24);
            this.adresNumericUpDown.Maximum = new decimal(new int[] {
            224,
            0,
            0,
            0});
            this.adresNumericUpDown.Name = "adresNumericUpDown";
            this.adresNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.adresNumericUpDown.TabIndex = 1;
            this.adresNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adresNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // modeGroupBox
            // 
            this.modeGroupBox.Controls.Add(this.bezPamRadioButton);
            this.modeGroupBox.Controls.Add(this.podtRadioButton);
            this.modeGroupBox.Controls.Add(this.pamRadioButton);
            this.modeGroupBox.Location = new System.Drawing.Point(424, 451);
            this.modeGroupBox.Name = "modeGroupBox";
            this.modeGroupBox.Size = new System.Drawing.Size(152, 105);
            this.modeGroupBox.TabIndex = 48;
            this.modeGroupBox.TabStop = false;
            this.modeGroupBox.Text = "wybór trybu pracy";
            // 
            // bezPamRadioButton
            // 
            this.bezPamRadioButton.AutoSize = true;
            this.bezPamRadioButton.Location = new System.Drawing.Point(11, 48);
            this.bezPamRadioButton.Name = "bezPamRadioButton";
            this.bezPamRadioButton.Size = new System.Drawing.Size(81, 17);
            this.bezPamRadioButton.TabIndex = 11;
            this.bezPamRadioButton.Text = "bez pamięci";
            this.bezPamRadioButton.UseVisualStyleBackColor = true;
            // 
            // podtRadioButton
            // 
            this.podtRadioButton.AutoSize = true;
            this.podtRadioButton.Location = new System.Drawing.Point(11, 75);
            this.podtRadioButton.Name = "podtRadioButton";
            this.podtRadioButton.Size = new System.Drawing.Size(103, 17);
            this.podtRadioButton.TabIndex = 9;
            this.podtRadioButton.Text = "z podtrzymaniem";
            this.podtRadioButton.UseVisualStyleBackColor = true;
            // 
            // pamRadioButton
            // 
            this.pamRadioButton.AutoSize = true;
            this.pamRadioButton.Checked = true;
            this.pamRadioButton.Location = new System.Drawing.Point(11, 19);
            this.pamRadioButton.Name = "pamRadioButton";
            this.pamRadioButton.Size = new System.Drawing.Size(75, 17);
            this.pamRadioButton.TabIndex = 8;
            this.pamRadioButton.TabStop = true;
            this.pamRadioButton.Text = "z pamięcią";
            this.pamRadioButton.UseVisualStyleBackColor = true;
            // 
            // LockGroupBox
            // 
            this.LockGroupBox.Controls.Add(this.LOCKcheckBox);
            this.LockGroupBox.Location = new System.Drawing.Point(583, 439);
            this.LockGroupBox.Name = "LockGroupBox";
            this.LockGroupBox.Size = new System.Drawing.Size(382, 52);
            this.LockGroupBox.TabIndex = 48;
            this.LockGroupBox.TabStop = false;
            this.LockGroupBox.Text = "blokada ustawień";
            // 
            // LOCKcheckBox
            // 
            this.LOCKcheckBox.AutoSize = true;
            this.LOCKcheckBox.Location = new System.Drawing.Point(21, 29);
            this.LOCKcheckBox.Name = "LOCKcheckBox";
            this.LOCKcheckBox.Size = new System.Drawing.Size(102, 17);
            this.LOCKcheckBox.TabIndex = 0;
            this.LOCKcheckBox.Text = "LOCKcheckBox";
            this.LOCKcheckBox.UseVisualStyleBackColor = true;
            this.LOCKcheckBox.CheckedChanged += new System.EventHandler(this.LOCKcheckBox_CheckedChanged);
            // 
            // UserSettingsGroupBox
            // 
            this.UserSettingsGroupBox.Controls.Add(this.ProgiAutoMSradioButton);
            this.UserSettingsGroupBox.Controls.Add(this.ProgiUSERradioButton);
            this.UserSettingsGroupBox.Location = new System.Drawing.Point(583, 365);
            this.UserSettingsGroupBox.Name = "UserSettingsGroupBox";
            this.UserSettingsGroupBox.Size = new System.Drawing.Size(382, 68);
            this.UserSettingsGroupBox.TabIndex = 50;
            this.UserSettingsGroupBox.TabStop = false;
            this.UserSettingsGroupBox.Text = "Ustawienia progów";
            // 
            // ProgiAutoMSradioButton
            // 
            this.ProgiAutoMSradioButton.AutoSize = true;
            this.ProgiAutoMSradioButton.Checked = true;
            this.ProgiAutoMSradioButton.Location = new System.Drawing.Point(11, 42);
            this.ProgiAutoMSradioButton.Name = "ProgiAutoMSradioButton";
            this.ProgiAutoMSradioButton.Size = new System.Drawing.Size(191, 17);
            this.ProgiAutoMSradioButton.TabIndex = 52;
            this.ProgiAutoMSradioButton.TabStop = true;
            this.ProgiAutoMSradioButton.Text = "automatyczne aktualizowanie z MS";
            this.ProgiAutoMSradioButton.UseVisualStyleBackColor = true;
            // 
            // ProgiUSERradioButton
            // 
            this.ProgiUSERradioButton.AutoSize = true;
            this.ProgiUSERradioButton.Location = new System.Drawing.Point(11, 19);
            this.ProgiUSERradioButton.Name = "ProgiUSERradioButton";
            this.ProgiUSERradioButton.Size = new System.Drawing.Size(268, 17);
            this.ProgiUSERradioButton.TabIndex = 51;
            this.ProgiUSERradioButton.Text = "zachowaj ustawienia użytkownika dla MS tego typu";
            this.ProgiUSERradioButton.UseVisualStyleBackColor = true;
            this.ProgiUSERradioButton.CheckedChanged += new System.EventHandler(this.ProgiUSERradioButton_CheckedChanged);
            // 
            // MSdataGridView
            // 
            this.MSdataGridView.AllowUserToAddRows = false;
            this.MSdataGridView.AllowUserToDeleteRows = false;
            this.MSdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MSdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MSdataGridView.Location = new System.Drawing.Point(266, 28);
            this.MSdataGridView.Name = "MSdataGridView";
            this.MSdataGridView.ReadOnly = true;
            this.MSdataGridView.RowHeadersVisible = false;
            this.MSdataGridView.Size = new System.Drawing.Size(236, 267);
            this.MSdataGridView.TabIndex = 51;
            // 
            // ParametryMSLabel
            // 
            this.ParametryMSLabel.AutoSize = true;
            this.ParametryMSLabel.Location = new System.Drawing.Point(263, 10);
            this.ParametryMSLabel.Name = "ParametryMSLabel";
            this.ParametryMSLabel.Size = new System.Drawing.Size(73, 13);
            this.ParametryMSLabel.TabIndex = 52;
            this.ParametryMSLabel.Text = "Parametry MS";
            // 
            // SetMSParametersButton
            // 
            this.SetMSParametersButton.Location = new System.Drawing.Point(508, 25);
            this.SetMSParametersButton.Name = "SetMSParametersButton";
            this.SetMSParametersButton.Size = new System.Drawing.Size(68, 270);
            this.SetMSParametersButton.TabIndex = 53;
            this.SetMSParametersButton.Text = ">>";
            this.SetMSParametersButton.UseVisualStyleBackColor = true;
            this.SetMSParametersButton.Click += new System.EventHandler(this.SetMSParametersButton_Click);
            // 
            // KonfigMDD1Window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 562);
            this.Controls.Add(this.SetMSParametersButton);
            this.Controls.Add(this.ParametryMSLabel);
            this.Controls.Add(this.MSdataGridView);
            this.Controls.Add(this.UserSettingsGroupBox);
            this.Controls.Add(this.LockGroupBox);
            this.Controls.Add(this.DetOnGroupBox);
            this.Controls.Add(this.ModbusGroupBox);
            this.Controls.Add(this.modeGroupBox);
            this.Controls.Add(this.outputsGroupBox);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.progiGroupBox);
            this.Controls.Add(this.ParametryDetLabel);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.MDDdataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KonfigMDD1Window";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DG/M";
            this.Load += new System.EventHandler(this.KonfigMDD1Window_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MDDdataGridView)).EndInit();
            this.A1GroupBox.ResumeLayout(false);
            this.A1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA3)).EndInit();
            this.A3GroupBox.ResumeLayout(false);
            this.A3GroupBox.PerformLayout();
            this.A2GroupBox.ResumeLayout(false);
            this.A2GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarA2)).EndInit();
            this.progiGroupBox.ResumeLayout(false);
            this.progiGroupBox.PerformLayout();
            this.outputsGroupBox.ResumeLayout(false);
            this.outputsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onDelayNumericUpDown)).EndInit();
            this.DetOnGroupBox.ResumeLayout(false);
            this.DetOnGroupBox.PerformLayout();
            this.ModbusGroupBox.ResumeLayout(false);
            this.ModbusGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adresNumericUpDown)).EndInit();
            this.modeGroupBox.ResumeLayout(false);
            this.modeGroupBox.PerformLayout();
            this.LockGroupBox.ResumeLayout(false);
            this.LockGroupBox.PerformLayout();
            this.UserSettingsGroupBox.ResumeLayout(false);
            this.UserSettingsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MSdataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private DataGridView MDDdataGridView;
        /// <summary>
        /// Public, so code outside the form can reach the refresh button.
        /// </summary>
        public Button readButton;
        private Label ParametryDetLabel;
        private Label A2label;
        private Label rangeTitleLabel;
        private GroupBox A1GroupBox;
        private Label maxA1Label;
        private Label minA1Label;
        private Label A1label;
        private TrackBar trackBarA1;
        private Label minA3Label;
        private Label A3label;
        private TrackBar trackBarA3;
        private GroupBox A3GroupBox;
        private Label maxA3Label;
        private Label maxA2Label;
        private Label minA2Label;
        private GroupBox A2GroupBox;
        private TrackBar trackBarA2;
        private GroupBox progiGroupBox;
        private Label RangeLabel;
        private CheckBox DirA1CheckBox;
        private CheckBox DirA3CheckBox;
        private CheckBox DirA2CheckBox;
        /// <summary>
        /// Public like readButton; displayData and ResetDisplay control whether it is enabled.
        /// </summary>
        public Button sendButton;
        private GroupBox outputsGroupBox;
        private NumericUpDown offDelayNumericUpDown;
        private Label outOffDelayLabel;
        private Label outOnDelayLabel;
        private NumericUpDown onDelayNumericUpDown;
        private GroupBox DetOnGroupBox;
        private RadioButton detOffRadioButton;
        private RadioButton detOnRadioButton;
        private GroupBox ModbusGroupBox;
        private Label parityLabel;
        private Label adresLabel;
        private ComboBox parityComboBox;
        private NumericUpDown adresNumericUpDown;
        private GroupBox modeGroupBox;
        private RadioButton bezPamRadioButton;
        private RadioButton podtRadioButton;
        private RadioButton pamRadioButton;
        private GroupBox LockGroupBox;
        private CheckBox LOCKcheckBox;
        private GroupBox UserSettingsGroupBox;
        private RadioButton ProgiAutoMSradioButton;
        private RadioButton ProgiUSERradioButton;
        private DataGridView MSdataGridView;
        private Label ParametryMSLabel;
        private Button SetMSParametersButton;

        /// <summary>
        /// One grid row: Parametr fills the name column and Wartość the value column. displayData
        /// rebuilds all rows on every call instead of editing them.
        /// </summary>
        public class configItem : INotifyPropertyChanged
        {
            public string Parametr
            { get; set; }
            public string Wartość
            { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
            private void NotifyPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }
        }

        /// <summary>
        /// Holds the decoded buffer fields. FLASH_* properties mirror the detector image,
        /// FLASH_MS_* the sensor-module section, and the *_DOWN flags are derived from the
        /// direction bytes.
        /// </summary>
        public class MDD1_Config
        {
            public byte FLASH_CONFIG_VERSION { get; set; }
            public byte FLASH_SLAVE_ADDR { get; set; }
            public UInt32 FLASH_SERIAL_NR { get; set; }
            public byte FLASH_PASSWORD0 { get; set; }
            public byte FLASH_PASSWORD1 { get; set; }
            public byte FLASH_PASSWORD2 { get; set; }
            public byte FLASH_PASSWORD3 { get; set; }
            public byte FLASH_WORK_MODE { get; set; }
            public byte FLASH_USER_SETTINGS { get; set; }
            public byte FLASH_DEVICE_SETTINGS { get; set; }
            public string FLASH_TEXT_DET_TYPE { get; set; }
            public byte FLASH_EVENT_SIZE { get; set; }
            public UInt16 FLASH_OUTPUT_ON { get; set; }
            public UInt16 FLASH_OUTPUT_OFF { get; set; }
            public float FLASH_ALARM1 { get; set; }
            public float FLASH_ALARM2 { get; set; }
            public float FLASH_ALARM3 { get; set; }
            public byte FLASH_DEVICE_CODE { get; set; }
            public byte FLASH_UART_SETTINGS { get; set; }
            public byte FLASH_ALARM_TYPE { get; set; }
            public byte FLASH_ALARM_DIR { get; set; }
            /// <summary>
            /// Baseline for edit detection: the checkbox handlers compare each direction checkbox
            /// with these flags.
            /// </summary>
            public bool FLASH_ALARM_DIR_A1_DOWN { get; set; }
            public bool FLASH_ALARM_DIR_A2_DOWN { get; set; }
            public bool FLASH_ALARM_DIR_A3_DOWN { get; set; }
            /// <summary>
            /// Decoded from the buffer, but replaced by FLASH_MS_RANGE when the "&gt;&gt;" button
            /// is used.
            /// </summary>
            public float FLASH_RANGE { get; set; }
            public string FLASH_TEXT_UNIT { get; set; }
            public string FLASH_TEXT_GAS_TYPE { get; set; }
            public byte FLASH_HW_VERSION { get; set; }
            public byte FLASH_SW_VERSION { get; set; }
            public byte[] FLASH_FREE { get; set; }
            public byte FLASH_CRC_HI { get; set; }
            public byte FLASH_CRC_LO { get; set; }
            public byte FLASH_MS_STATUS { get; set; }
            public byte FLASH_MS_DEV_SETTINGS { get; set; }
            public UInt32 FLASH_MS_SERIAL { get; set; }
            public string FLASH_MS_TEXT_DEV_TYPE { get; set; }
            public string FLASH_MS_TEXT_GAS_UNIT { get; set; }
            public string FLASH_MS_TEXT_GAS_TYPE { get; set; }
            public float FLASH_MS_ALARM1 { get; set; }
            public float FLASH_MS_ALARM2 { get; set; }
            public float FLASH_MS_ALARM3 { get; set; }
            public float FLASH_MS_RANGE { get; set; }
            public byte FLASH_MS_ALARM_DIR { get; set; }
            public byte FLASH_MS_ALARM_TYPE { get; set; }
            /// <summary>
            /// Set only when the MS status byte is 0x01; SetMSParametersButton_Click copies them
            /// onto the direction checkboxes.
            /// </summary>
            public bool FLASH_MS_ALARM_DIR_A1_DOWN { get; set; }
            public bool FLASH_MS_ALARM_DIR_A2_DOWN { get; set; }
            public bool FLASH_MS_ALARM_DIR_A3_DOWN { get; set; }
        }


    }

}
