/*
 * A dialog for setting two alarm thresholds with two sliders, scaled to the device's measurement
 * range and unit. The caller fills the public fields and shows the form. On Load, a language table
 * is chosen, displayLanguage rewrites the unit text into that language and fills comboBox1, and
 * displayMDP1 checks the thresholds, picks a slider scale, sets the slider bounds and labels, and
 * computes OA1..OA3 and Multiplier. Each slider scroll runs refreshMDP1, which rebuilds the bounds
 * from zakresValue and the resolution flags left by displayMDP1 and recomputes the outputs.
 * refreshMDP1 therefore relies on displayMDP1 having run first.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace MDD_256T
{
    public partial class UstawieniaMDP1 : Form
    {
        /// <summary>
        /// Shown in typLabel. displayLanguage compares it exactly with "AirTECH agro PLUS" to limit
        /// the unit list to ppm and %v/v.
        /// </summary>
        public string deviceType;

        public bool isCO2;

        /// <summary>
        /// Only the exact value "pol" selects the Polish table. Any other value, null included,
        /// gives English.
        /// </summary>
        public string language;
        /// <summary>
        /// Both tables are read by position, so their eleven entries must stay in the same order: 0
        /// window title, 1 unit caption, 2 and 3 direction texts, 4 range caption, 5 and 6
        /// threshold titles, 7 button text, 8 the DGW/LEL unit name, 9 the NDS label text, 10 the
        /// placeholder used for percent of range.
        /// </summary>
        private string[] polVersionTable = { "Zmiana progów alarmowych", "Jednostka pomiarowa", "Kierunek alarmów:\nnadmiar (┌┘)",
                                              "Kierunek alarmów:\nniedobór (└┐)", "Zakres pomiarowy", "Wartość progu A2", "Wartość progu A1", "Zastosuj", "%DGW", "NDS/NDSCh", "---"};
        private string[] engVersionTable = { "Alarm thresholds", "Measurement unit", "Direction of the alarms:\nexcess (┌┘)",
                                              "Direction of the alarms:\ndeficiency (└┐)", "Measurement range", "Threshold A2", "Threshold A1", "Apply", "%LEL", "TWA/STEL", "---" };
        /// <summary>
        /// Replaced whole by one of the two tables at Load. Until then every entry is null, so the
        /// table must not be read before Load.
        /// </summary>
        private string[] langVersionTable = new string[11];

        /// <summary>
        /// Unit text from the caller. displayLanguage rewrites the percent-of-range and DGW/LEL
        /// spellings to entries of the current table, so later comparisons against
        /// langVersionTable[8] and [10] can match. refreshMDP1 reloads it from comboBox1.Text.
        /// </summary>
        public string jednostka;

        /// <summary>
        /// Raw integer values that displayMDP1 divides by dzielnik. A3 is the measurement range and
        /// A1 and A2 are the thresholds. With Down, A1 and A2 may be swapped in place so that A1 is
        /// the lower one.
        /// </summary>
        public int A1;
        public int A2;
        public int A3;

        /// <summary>
        /// Only decides whether NDSlabel is shown.
        /// </summary>
        public bool NDS;
        
        /// <summary>
        /// Divisor that turns A1..A3 into real values. For example, A3 = 500 with dzielnik = 10
        /// gives a range of 50.0.
        /// </summary>
        public double dzielnik;

        /// <summary>
        /// True means the alarms trigger on deficiency. The threshold group titles change places,
        /// and the OA1/OA2 outputs are swapped at the end of every calculation.
        /// </summary>
        public bool Down;

        /// <summary>
        /// Scale flags set by displayMDP1 and read by refreshMDP1. For %v/v, resolution10 means
        /// hundredths (range under 10) and resolution100 means tenths. For ppm, both false means
        /// whole ppm, resolution100 alone means tenths, both true means hundredths, and
        /// resolution1000 means tens of ppm.
        /// </summary>
        bool resolution100;
        bool resolution10;
        bool resolution1000;

        /// <summary>
        /// Range in a case-dependent unit that refreshMDP1 multiplies back up. A %v/v range under
        /// 10 is stored as range times 10 (5.0 becomes 50). A ppm range of 100 or more is stored as
        /// range divided by 10. Every other case stores the whole range.
        /// </summary>
        int zakresValue;

        /// <summary>
        /// Thresholds and range as integers on the scale named by Multiplier: 0 whole units, 1
        /// tenths, 2 hundredths, 3 tens. For example, a %v/v range of 50 with A2 = 15.0 gives OA2 =
        /// 150, OA3 = 500 and Multiplier 1. Every recalculation overwrites all four. With Down, OA1
        /// gets the larger threshold.
        /// </summary>
        public int OA1, OA2, OA3, Multiplier;

        /// <summary>
        /// Unit code set in displayMDP1: 0 percent of range, 1 DGW/LEL, 2 ppm, 3 %v/v. An unmatched
        /// unit leaves the value unchanged.
        /// </summary>
        public int Unit;

        bool DGW100;
        

        /// <summary>
        /// The public fields are read only in the Load handler. They must therefore be set after
        /// construction and before the form is shown.
        /// </summary>
        public UstawieniaMDP1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// displayLanguage must run before displayMDP1, because displayMDP1 compares jednostka with
        /// the table entries that displayLanguage writes into it.
        /// </summary>
        private void UstawieniaMDP1_Load(object sender, EventArgs e)
        {
            typLabel.Text = deviceType;

            if (language == "pol")
            {
                langVersionTable = polVersionTable;
            }
            else
            {
                langVersionTable = engVersionTable;
            }
            displayLanguage();
            displayMDP1();
        }

        /// <summary>
        /// Sets the captions from the chosen table and brings jednostka into the same language, so
        /// both units share one set of names from here on.
        /// </summary>
        void displayLanguage()
        {
            this.Text = langVersionTable[0];
            label2.Text = langVersionTable[1];

            label4.Text = langVersionTable[4];

            // The match is exact, including the leading space in " %LEL" and " percent of range".
            // A spelling that differs by any character passes through unchanged and will match no
            // unit region in displayMDP1.
            if (jednostka == "%DGW" || jednostka == " %LEL")
            {
                jednostka = langVersionTable[8];
            }

            if (jednostka == "% zakresu" || jednostka == " percent of range" || jednostka == "" || jednostka == "---")
            {
                jednostka = langVersionTable[10];
            }

            // The designer fills the list with Polish names, so it is rebuilt with the localized
            // placeholder and DGW/LEL entries. For "AirTECH agro PLUS" the list holds only ppm and
            // %v/v, so those two are the only units it can select.
            comboBox1.Items.Clear();
            string[] table = { langVersionTable[10], langVersionTable[8], "ppm", "%v/v" };
            string[] table2 = { "ppm", "%v/v" };
            if (deviceType == "AirTECH agro PLUS")
            {
                comboBox1.Items.AddRange(table2);
            }
            else
            {
                comboBox1.Items.AddRange(table);
            }

            

            NDSlabel.Text = langVersionTable[9];

            MDP1SendButton.Text = langVersionTable[7];              
        }

        /// <summary>
        /// Each unit region follows the same steps: cap the range, reset invalid thresholds, pick a
        /// scale by range, set the slider bounds and Value, write the labels, swap back for Down,
        /// and store OA1..OA3 with Multiplier. The regions test jednostka separately, so at most
        /// one of them matches.
        /// </summary>
        void displayMDP1()
        {
            // The ERROR cover is shown first and hidden only on the last line of the try block.
            // Any exception, such as a TrackBar Value outside its Minimum..Maximum (which throws
            // ArgumentOutOfRangeException), falls into the empty catch and leaves the cover over
            // the form.
            ErrorLabel.Visible = true;
            try
            {
                if (NDS)
                {
                    NDSlabel.Visible = true;
                }
                else
                {
                    NDSlabel.Visible = false;
                }

                // Setting Text on comboBox1 selects the matching item when one exists. That raises
                // SelectedIndexChanged, and its handler is the only code here that fills
                // zakresLabel.
                comboBox1.Text = jednostka;

                unitLabel.Text = jednostka;

                trackBar2.Enabled = true;
                trackBar3.Enabled = true;

                if (jednostka == langVersionTable[10])
                {
                    Unit = 0;
                }
                if (jednostka == langVersionTable[8])
                {
                    Unit = 1;
                }
                if (jednostka == "ppm")
                {
                    Unit = 2;
                }
                if (jednostka == "%v/v")
                {
                    Unit = 3;
                }

                
                int Temp;

                // The lower threshold must sit on trackBar3, whose Maximum is later tied to
                // trackBar2. With Down, A1 and A2 are therefore put in ascending order before any
                // slider is set.
                if (Down)
                {
                    label1.Text = langVersionTable[3];
                    groupBox2.Text = langVersionTable[6];
                    groupBox3.Text = langVersionTable[5];
                    if (A1 > A2)
                    {
                        Temp = A1;
                        A1 = A2;
                        A2 = Temp;
                    }

                }
                else
                {
                    label1.Text = langVersionTable[2];
                    groupBox2.Text = langVersionTable[5];
                    groupBox3.Text = langVersionTable[6];
                }

                // label5 is docked to fill the form and hides it until this point.
                label5.Visible = false;

                // Example: A3 = 500 and dzielnik = 10 give A3double = 50.0. All later decisions
                // compare these real values.
                double A3double = (A3) / dzielnik;
                double A2double = (A2 ) / dzielnik;
                double A1double = (A1) / dzielnik;

                
                // Gives about ten ticks across the current bounds, using integer division. Each
                // case sets this again after it changes the bounds.
                trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	            trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                #region obSluga jednostki %obj
                if (jednostka == "%v/v")
                {
                    // A %v/v range is capped at 100 before any case is chosen.
                    if (A3double > 100)
                    {
                        A3double = 100;
                    }

                    // A threshold below 2% of the range (truncated to a tenth) or above the range
                    // resets both thresholds to 30% and 10% of the range, truncated to hundredths.
                    // Example: range 50 gives a lower bound of 1.0, and a reset gives A2 = 15.0
                    // and A1 = 5.0.
                    if (A2double < (int)(A3double * 0.2) / 10.0 || A1double < (int)(A3double * 0.2) / 10.0 || A2double > A3double || A1double > A3double)
                    {
                        A2double = (int)(A3double * 30) / 100.0;
                        A1double = (int)(A3double * 10) / 100.0;
                    }


                    //PRZYPADEK 1: zakres = 100 %obj
                    if (A3double == 100)
                    {
                        // For a range of 100 the sliders count tenths from 20 (2.0) to 1000, while
                        // the bound labels show whole numbers.
                        minA2.Text = "2";
                        maxA2.Text = "100";
                        maxA1.Text = (A2double).ToString("0");
                        minA1.Text = "2";
                        zakresValue = (int)A3double;
                        resolution10 = false;
                        resolution100 = false;
                        trackBar2.Minimum = 20;
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.SmallChange = 1;
                        trackBar3.Minimum = 20;
                        // trackBar3 can never go past A2. Every case keeps this rule by tying
                        // trackBar3.Maximum to the A2 value.
                        trackBar3.Maximum = (int)(A2double * 10);
                        trackBar3.SmallChange = 1;
                        trackBar2.Value = (int)(A2double * 10);
                        trackBar3.Value = (int)(A1double * 10);
                        A1label.Text = (trackBar3.Value / 10.0).ToString();
                        A2label.Text = (trackBar2.Value / 10.0).ToString();

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        // Undoes the ascending order made for the sliders, so that with Down the
                        // larger threshold lands in OA1.
                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        // Truncates to whole units. A2double = 30.0 gives OA2 = 30, and a fraction
                        // such as 30.5 would drop to 30.
                        OA1 = (int)A1double;
                        OA2 = (int)A2double;
                        OA3 = (int)A3double;

                        Multiplier = 0;

                    }//koniec przypadku 1: zakres = 100%v/v

                    //PRZYPADEK 2: zakres jest w przedziale: [10;100%v/v)

                    if (A3double >= 10 && A3double != 100)
                    {
                        resolution100 = true;
                        resolution10 = false;
                        zakresValue = (int)A3double;
                        // Range from 10 up to under 100, in tenths. Example: range 50 gives
                        // Minimum (int)(50 * 0.02 * 10) = 10 (1.0) and Maximum 500.
                        trackBar2.Minimum = (int)(zakresValue * 0.02 * 10);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.Value = (int)(A2double * 10);
                        trackBar3.Minimum = (int)(zakresValue * 0.02 * 10);
                        // Uses the trackBar2 value set on the line above, so it must come after
                        // that line. This keeps A1 at or below A2.
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.Value = (int)(A1double * 10);
                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                        minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                        maxA2.Text = ((double)(trackBar2.Maximum) / 10).ToString("0.0");
                        maxA1.Text = ((double)(trackBar3.Maximum) / 10).ToString("0.0");
                        minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");
                        A2label.Text = (A2double).ToString("0.0");
                        A1label.Text = (A1double).ToString("0.0");

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        // Tenths: A1 = 5.0, A2 = 15.0 and range 50 give 50, 150 and 500.
                        OA1 = (int)(A1double * 10);
                        OA2 = (int)(A2double * 10);
                        OA3 = (int)(A3double * 10);

                        Multiplier = 1;
                    }//koniec przypadku 2: zakres jest w przedziale: [10;100%v/v)
                    //PRZYPADEK 3: zakres < 10 %v/v
                    if (A3double < 10)
                    {
                        A2label.Text = A2double.ToString("0.00");
                        A1label.Text = A1double.ToString("0.00");
                        resolution100 = false;
                        resolution10 = true;
                        // zakresValue holds the range times 10. Example: range 5.0 gives
                        // zakresValue 50, Minimum (int)(50 * 0.2) = 10 (0.10), Maximum 500 (5.00),
                        // and slider values of A2 times 100.
                        zakresValue = (int)(A3double * 10);
                        trackBar2.Minimum = (int)(zakresValue * 0.02 * 10);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.Value = (int)(A2double * 100);
                        trackBar3.Minimum = (int)(zakresValue * 0.02 * 10);
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.Value = (int)(A1double * 100);
                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                        minA2.Text = ((double)(trackBar2.Minimum) / 100).ToString("0.00");
                        maxA2.Text = ((double)(trackBar2.Maximum) / 100).ToString("0.00");
                        maxA1.Text = ((double)(trackBar3.Maximum) / 100).ToString("0.00");
                        minA1.Text = ((double)(trackBar3.Minimum) / 100).ToString("0.00");

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        // Hundredths: A2 = 1.5 gives OA2 = 150, and range 5.0 gives OA3 = 500.
                        OA1 = (int)(A1double * 100);
                        OA2 = (int)(A2double * 100);
                        OA3 = (int)(A3double * 100);

                        Multiplier = 2;
                    }//koniec przypadku 3: zakres < 10%v/v

                }
                #endregion

                #region obsluga jednostki %DGW
                // Same cap at 100 and the same threshold reset as the %v/v region, but with two
                // scale cases instead of three.
                if (jednostka == langVersionTable[8])
                {
                    if (A3double > 100)
                    {
                        A3double = 100;
                    }

                    if (A2double < (int)(A3double * 0.2) / 10.0 || A1double < (int)(A3double * 0.2) / 10.0 || A2double > A3double || A1double > A3double)
                    {
                        A2double = (int)(A3double * 30) / 100.0;
                        A1double = (int)(A3double * 10) / 100.0;
                    }

                    // Same bounds as the %v/v range of 100: tenths from 20 to 1000, whole-number
                    // labels, and OA values truncated to whole units.
                    if (A3double == 100)
                    {
                        minA2.Text = "2";
                        maxA2.Text = "100";
                        maxA1.Text = (A2double).ToString("0");
                        minA1.Text = "2";
                        resolution10 = false;
                        resolution100 = false;
                        trackBar2.Minimum = 20;
                        trackBar2.Maximum = (int)(A3double * 10);
                        trackBar2.SmallChange = 1;
                        trackBar3.Minimum = 20;
                        trackBar3.Maximum = (int)(A2double * 10);
                        trackBar3.SmallChange = 1;
                        zakresValue = (int)A3double;
                        trackBar2.Value = (int)(A2double * 10);
                        trackBar3.Value = (int)(A1double * 10);
                        A1label.Text = (trackBar3.Value / 10.0).ToString();
                        A2label.Text = (trackBar2.Value / 10.0).ToString();

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        OA1 = (int)A1double;
                        OA2 = (int)A2double;
                        OA3 = (int)A3double;

                        Multiplier = 0;

                    }//koniec PRZYPADEK 1: zakres == 100%DGW

                    else //PRZYPADEK 2: zakres != 100%DGW
                    {
                        // Every range other than 100, including ranges under 10, uses tenths.
                        // Example: range 50 gives Minimum (int)((int)(50 * 2) / 10.0) = 10 (1.0)
                        // and Maximum 500.
                        resolution10 = false;
                        resolution100 = true;
                        zakresValue = (int)A3double;
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.SmallChange = 1;
                        trackBar2.Minimum = (int)(((int)(A3double * 2)) / 10.0);
                        trackBar2.Value = (int)(A2double * 10);
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.SmallChange = 1;
                        trackBar3.Minimum = (int)(((int)(A3double * 2)) / 10.0);
                        trackBar3.Value = (int)(A1double * 10);
                        A1label.Text = (trackBar3.Value / 10.0).ToString("0.0");
                        A2label.Text = (trackBar2.Value / 10.0).ToString("0.0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                        minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                        maxA2.Text = ((double)(trackBar2.Maximum) / 10).ToString("0.0");
                        maxA1.Text = ((double)(trackBar3.Maximum) / 10).ToString("0.0");
                        minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        // Tenths: A2 = 15.0 gives OA2 = 150.
                        OA1 = (int)(A1double * 10);
                        OA2 = (int)(A2double * 10);
                        OA3 = (int)(A3double * 10);

                        Multiplier = 1;

                    }//koniec PRZYPADEK 2: zakres != 100%DGW

                }
                #endregion

                #region obsluga jednostki ppm
                // Percent of range, stored as the placeholder entry, shares the ppm handling.
                // Unlike the percentage units, the range here is not capped at 100.
                if (jednostka == "ppm" || jednostka == langVersionTable[10])
                {
                    // Same reset rule as the other units. Example: range 500 gives a lower bound
                    // of 10. A threshold below 10 or above 500 resets A2 to 150 and A1 to 50.
                    if (A2double < (int)(A3double * 0.2) / 10.0 || A1double < (int)(A3double * 0.2) / 10.0 || A2double > A3double || A1double > A3double)
                    {
                        A2double = (int)(A3double * 30) / 100.0;
                        A1double = (int)(A3double * 10) / 100.0;
                    }

                    // From 1000 ppm up the sliders count tens of ppm to stay within a coarse step.
                    // Example: range 2000 gives Minimum 4, Maximum 200, and A2 = 600 becomes 60.
                    if (A3double >= 1000)
                    {
                        resolution100 = false;
                        resolution10 = false;
                        resolution1000 = true;
                        zakresValue = (int)(A3double / 10);
                        trackBar2.Minimum = (int)(A3double * 0.002);
                        trackBar2.Maximum = (int)(A3double / 10);
                        trackBar2.Value = (int)(A2double / 10);
                        trackBar3.Minimum = (int)(A3double * 0.002);
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.Value = (int)(A1double / 10);
                        A2label.Text = (A2double).ToString("0");
                        A1label.Text = (A1double).ToString("0");
                        minA2.Text = ((int)(A3double * 0.02)).ToString("0");
                        maxA2.Text = (A3double).ToString("0");
                        minA1.Text = ((int)(A3double * 0.02)).ToString("0");
                        maxA1.Text = (A2double).ToString("0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        // These values match the slider units, so refreshMDP1 can later use the
                        // slider values directly with Multiplier 3.
                        OA1 = (int)(A1double/10);
                        OA2 = (int)(A2double/10);
                        OA3 = (int)(A3double/10);

                        Multiplier = 3;
                    }
                    else
                    {
                        // Cleared below 1000 so that refreshMDP1 does not take the tens branch.
                        resolution1000 = false;
                    }

                    // The ppm bands set the flags read by refreshMDP1: 100..under 1000 is whole
                    // ppm, 10..under 100 is tenths, and under 10 is hundredths.
                    if (A3double >= 100 && A3double < 1000)
                    {
                        resolution100 = false;
                        resolution10 = false;
                    }
                    if (A3double >= 10 && A3double < 100) //Przypadek 2
                    {
                        resolution100 = true;
                        resolution10 = false;
                    }//koniec przypadku 2
                    if (A3double < 10) //Przypadek 3.
                    {
                        resolution100 = true;
                        resolution10 = true;
                    }//koniec przypadku 3

                    // The 1000 limit keeps this branch off the band of tens of ppm, where both
                    // flags are also false.
                    if (resolution10 == false && resolution100 == false && A3double < 1000)
                    {
                        // Whole ppm. Example: range 500 gives zakresValue 50, Minimum (int)(500 *
                        // 0.02) = 10 and Maximum 500. The slider value is the threshold itself.
                        zakresValue = (int)(A3double/10);
                        trackBar2.Minimum = (int)(A3double * 0.02);
                        trackBar2.Maximum = (int)A3double;
                        trackBar2.Value = (int)A2double;
                        trackBar3.Minimum = (int)(A3double * 0.02);
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.Value = (int)A1double;
                        A2label.Text = (A2double).ToString("0");
                        A1label.Text = (A1double).ToString("0");
                        minA2.Text = (trackBar2.Minimum).ToString();
                        maxA2.Text = (A3double).ToString("0");
                        minA1.Text = (trackBar3.Minimum).ToString();
                        maxA1.Text = (A2double).ToString("0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        OA1 = (int)A1double;
                        OA2 = (int)A2double;
                        OA3 = (int)A3double;

                        Multiplier = 0;
                    }

                    // Tenths for a range from 10 up to under 100. Example: range 50 gives Minimum
                    // (int)(50 * 0.2) = 10 (1.0) and Maximum 500. trackBar3's Maximum is A2 times
                    // 10.
                    if (resolution100 == true && resolution10 == false)
                    {
                        zakresValue = (int)(A3double);
                        trackBar2.Minimum = (int)(A3double * 0.2);
                        trackBar2.Maximum = (int)(A3double * 10);
                        trackBar2.Value = (int)(A2double * 10);
                        trackBar3.Minimum = (int)(A3double * 0.2);
                        trackBar3.Maximum = (int)(A2double * 10);
                        trackBar3.Value = (int)(A1double * 10);
                        A2label.Text = (A2double).ToString("0.0");
                        A1label.Text = (A1double).ToString("0.0");
                        minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                        maxA2.Text = (A3double).ToString("0.0");
                        minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");
                        maxA1.Text = (A2double).ToString("0.0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        OA1 = (int)(A1double * 10);
                        OA2 = (int)(A2double * 10);
                        OA3 = (int)(A3double * 10);

                        Multiplier = 1;
                    }

                    // Hundredths for a range under 10. Example: range 5 gives zakresValue 50,
                    // Minimum 10 (0.10) and Maximum 500 (5.00).
                    if (resolution10 == true && resolution100 == true)
                    {
                        zakresValue = (int)(A3double * 10);
                        trackBar2.Minimum = (int)(A3double * 2);
                        trackBar2.Maximum = (int)(A3double * 100);
                        trackBar2.Value = (int)(A2double * 100);
                        trackBar3.Minimum = (int)(A3double * 2);
                        trackBar3.Maximum = (int)(A2double * 100);
                        trackBar3.Value = (int)(A1double * 100);
                        A2label.Text = (A2double).ToString("0.00");
                        A1label.Text = (A1double).ToString("0.00");
                        minA2.Text = ((double)(trackBar2.Minimum) / 100).ToString("0.00");
                        maxA2.Text = (A3double).ToString("0.00");
                        minA1.Text = ((double)(trackBar3.Minimum) / 100).ToString("0.00");
                        maxA1.Text = (A2double).ToString("0.00");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        if (Down)
                        {
                            double temp = A1double;
                            A1double = A2double;
                            A2double = temp;
                        }

                        OA1 = (int)(A1double * 100);
                        OA2 = (int)(A2double * 100);
                        OA3 = (int)(A3double * 100);

                        Multiplier = 2;
                    }//koniec przypadku 3
                }
                #endregion

                // Reached only when no step above threw.
                ErrorLabel.Visible = false;
            }//koniec try

            catch
            { }
        }

        /// <summary>
        /// Runs on every slider scroll. The thresholds come from the current slider values, not
        /// from A1 and A2, and the bounds are rebuilt from zakresValue and the flags set by
        /// displayMDP1. OA1..OA3 and Multiplier are rewritten, and OA1/OA2 are swapped last when
        /// Down is set. Any exception ends the update at the step where it occurred, with no
        /// message and no ERROR cover.
        /// </summary>
        void refreshMDP1()
        {
            try
            {
                // comboBox1 is hidden and disabled in the designer, so only code changes its text.
                jednostka = comboBox1.Text;

                int Temp;

                //przypadek jednostki obj%
                #region jednostka obj%
                if (jednostka == "%v/v")
                {
                    //przypadek: zakres < 10
                    #region zakres < 10
                    if (resolution10 == true)
                    {
                        // %v/v under 10: zakresValue is the range times 10, and these are the same
                        // formulas as in displayMDP1, with labels divided by 100.
                        trackBar2.Minimum = (int)(zakresValue * 0.02 * 10);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                        trackBar3.Minimum = (int)(zakresValue * 0.02 * 10);
                        // Follows trackBar2's current value, so moving A2 down also lowers A1's
                        // limit.
                        trackBar3.Maximum = trackBar2.Value;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                        minA2.Text = ((double)(trackBar2.Minimum) / 100).ToString("0.00");
                        maxA2.Text = ((double)(trackBar2.Maximum) / 100).ToString("0.00");
                        maxA1.Text = ((double)(trackBar3.Maximum) / 100).ToString("0.00");
                        minA1.Text = ((double)(trackBar3.Minimum) / 100).ToString("0.00");
                        A2label.Text = ((double)(trackBar2.Value) / 100).ToString("0.00");
                        A1label.Text = ((double)(trackBar3.Value) / 100).ToString("0.00");

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        // Rebuilds the range in hundredths: zakresValue 50 gives 500, the same as
                        // the range of 5.0 times 100 in displayMDP1.
                        OA3 = zakresValue * 10;

                        Multiplier = 2;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }
                    #endregion

                    //przypadek: zakres 100,[25-99,4]
                    #region zakres 100, [25-99,4]
                    {
                        // Runs only when the block above did not. zakresValue then holds the whole
                        // range.
                        if (resolution10 == false)
                        {
                            //przypadek zakres 100%v/v
                            if (zakresValue == 100)
                            {
                                minA2.Text = "2";
                                maxA2.Text = "100";
                                // Integer division: a slider value of 355 gives "35".
                                maxA1.Text = (trackBar2.Value / 10).ToString("0");
                                minA1.Text = "2";
                                resolution10 = false;
                                resolution100 = false;
                                trackBar2.Minimum = 20;
                                trackBar2.Maximum = zakresValue * 10;
                                // A SmallChange of 10 makes each small step move one whole unit.
                                trackBar2.SmallChange = 10;
                                trackBar3.Minimum = 20;
                                trackBar3.Maximum = trackBar2.Value;
                                trackBar3.SmallChange = 10;
                                A1label.Text = ((int)(trackBar3.Value / 10.0)).ToString("0");
                                A2label.Text = ((int)(trackBar2.Value / 10.0)).ToString("0");

                                trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                            trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                                // Truncates to whole units: a slider value of 355 gives OA = 35,
                                // matching the label.
                                OA1 = (int)(trackBar3.Value / 10.0);
                                OA2 = (int)(trackBar2.Value / 10.0);
                                OA3 = zakresValue;

                                Multiplier = 0;

                                if (Down == true)
                                {
                                    Temp = OA1;
                                    OA1 = OA2;
                                    OA2 = Temp;
                                }
                            }//koniec przypadku zakres 100%v/v
                            else
                            {
                                // Any range other than 100 here is in tenths, and the flag is set
                                // to say so.
                                resolution10 = false;
                                resolution100 = true;

                                trackBar2.SmallChange = 1;
                                trackBar3.SmallChange = 1;
                                trackBar2.Minimum = (int)(zakresValue * 0.02 * 10);
                                trackBar2.Maximum = zakresValue * 10;
                                trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
                                trackBar3.Minimum = (int)(zakresValue * 0.02 * 10);
                                trackBar3.Maximum = trackBar2.Value;
	                            trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                                minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                                maxA2.Text = ((double)(trackBar2.Maximum) / 10).ToString("0.0");
                                maxA1.Text = ((double)(trackBar3.Maximum) / 10).ToString("0.0");
                                minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");
                                A2label.Text = ((double)(trackBar2.Value) / 10).ToString("0.0");
                                A1label.Text = ((double)(trackBar3.Value) / 10).ToString("0.0");

                                // The slider values are already in tenths, so they are stored as
                                // they are. zakresValue 50 gives OA3 = 500.
                                OA1 = trackBar3.Value;
                                OA2 = trackBar2.Value;
                                OA3 = zakresValue * 10;

                                Multiplier = 1;

                                if (Down == true)
                                {
                                    Temp = OA1;
                                    OA1 = OA2;
                                    OA2 = Temp;
                                }
                            }
                        }
                    }//koniec przypadku: zakres 100, [25-99,4]
                    #endregion
                }
                #endregion koniec jednostki 'obj%'

                //przypadek jednostki %DGW
                #region przypadek jednostki %DGW
                if (jednostka == langVersionTable[8])
                {
                    //przypadek, gdy zakresValue = DGW100
                    if (zakresValue == 100)
                    {
                        // Range 100 in whole units. trackBar2 steps by 10 (one unit) while
                        // trackBar3 steps by 1.
                        minA2.Text = "2";
                        maxA2.Text = "100";
                        maxA1.Text = (trackBar2.Value / 10).ToString("0");
                        minA1.Text = "2";
                        resolution10 = false;
                        resolution100 = false;
                        trackBar2.Minimum = 20;
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.SmallChange = 10;
                        trackBar3.Minimum = 20;
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.SmallChange = 1;
                        A1label.Text = ((int)(trackBar3.Value / 10.0)).ToString();
                        A2label.Text = ((int)(trackBar2.Value / 10.0)).ToString();

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        OA1 = (int)(trackBar3.Value / 10.0);
                        OA2 = (int)(trackBar2.Value / 10.0);
                        OA3 = zakresValue;

                        Multiplier = 0;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }

                    }//koniec przypadku zakresu 100%DGW

                    //przypadek: zakres inny niz 100
                    else
                    {
                        // Tenths. Maximum is set before Minimum. Example: zakresValue 50 gives
                        // Minimum (int)(50 * 2 / 10.0) = 10 and Maximum 500.
                        resolution10 = false;
                        resolution100 = true;

                        trackBar2.Maximum = zakresValue * 10;
                        trackBar2.SmallChange = 1;
                        trackBar2.Minimum = (int)(zakresValue * 2 / 10.0);
                        trackBar3.Minimum = (int)(zakresValue * 2 / 10.0);
                        trackBar3.Maximum = trackBar2.Value;
                        trackBar3.SmallChange = 1;
                        A1label.Text = (trackBar3.Value / 10.0).ToString("0.0");
                        A2label.Text = (trackBar2.Value / 10.0).ToString("0.0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;
                        minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                        maxA2.Text = ((double)(trackBar2.Maximum) / 10).ToString("0.0");
                        maxA1.Text = ((double)(trackBar3.Maximum) / 10).ToString("0.0");
                        minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        OA3 = zakresValue * 10;

                        Multiplier = 1;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }//koniec przypadku: zakres inny niz 100

                }//koniec jednostki %DGW
                #endregion

                #region przypadek jednostki 'ppm'
                if (jednostka == "ppm" || jednostka == langVersionTable[10])
                {
                    // The flags are turned into one code, and numeric ranges on that code choose
                    // the branch: 500 whole ppm, 50 tenths, 5 hundredths, 2000 tens. All four flag
                    // patterns displayMDP1 sets lead to one branch each.
                    int resolution = 0;

                    if (resolution100 == false && resolution10 == false)
                    {
                        resolution = 500;
                    }
                    if (resolution100 == true && resolution10 == false)
                    {
                        resolution = 50;
                    }
                    if (resolution100 == true && resolution10 == true)
                    {
                        resolution = 5;
                    }
                    // This is checked last so that it overrides the 500 given above. From 1000 ppm
                    // up both other flags are false.
                    if (resolution1000 == true)
                    {
                        // Checked last so that it replaces the 500 given by the both-false test
                        // above.
                        resolution = 2000;
                    }

                    //przypadek: zakres w przedziale [10:100) ppm
                    if (resolution > 10 && resolution <= 100)
                    {
                        // Tenths: zakresValue is the range. Example: 50 gives Minimum 10 (1.0) and
                        // Maximum 500. maxA2 shows zakresValue without dividing.
                        trackBar2.Minimum = (int)(zakresValue * 0.2);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar3.Minimum = (int)(zakresValue * 0.2);
                        trackBar3.Maximum = trackBar2.Value;

                        A2label.Text = (trackBar2.Value / 10.0).ToString("0.0");
                        A1label.Text = (trackBar3.Value / 10.0).ToString("0.0");
                        minA2.Text = ((double)(trackBar2.Minimum) / 10).ToString("0.0");
                        maxA2.Text = ((double)(zakresValue)).ToString("0.0");
                        minA1.Text = ((double)(trackBar3.Minimum) / 10).ToString("0.0");
                        maxA1.Text = ((double)(trackBar2.Value) / 10).ToString("0.0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        OA3 = zakresValue * 10;

                        Multiplier = 1;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }//koniec przypadku1

                    // Tens of ppm: zakresValue is the range divided by 10. Example: range 2000
                    // gives zakresValue 200, Minimum (int)(200 * 0.02) = 4 and Maximum 200. The
                    // labels multiply by 10, so a slider value of 60 shows "600".
                    if (resolution >= 1000)
                    {
                        trackBar2.Minimum = (int)(zakresValue * 0.02);
                        trackBar2.Maximum = zakresValue;
                        trackBar3.Minimum = (int)(zakresValue * 0.02);
                        trackBar3.Maximum = trackBar2.Value;
                        A2label.Text = ((double)(trackBar2.Value) * 10).ToString("0");
                        A1label.Text = ((double)(trackBar3.Value) * 10).ToString("0");
                        minA2.Text = ((double)(trackBar2.Minimum) * 10).ToString("0");
                        maxA2.Text = ((double)(zakresValue) * 10).ToString("0");
                        minA1.Text = ((double)(trackBar2.Minimum) * 10).ToString("0");
                        maxA1.Text = ((double)(trackBar2.Value) * 10).ToString("0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        // zakresValue is already in tens, so it is stored without scaling.
                        OA3 = zakresValue;

                        Multiplier = 3;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }

                    //przypadek 2: zakres w przedziale [100:1000) ppm
                    if (resolution > 100 && resolution < 1000) //A3double w przedziale 100-999
                    {
                        // Whole ppm: zakresValue is the range divided by 10. Example: 50 gives
                        // Maximum 500 and Minimum (int)(50 * 0.2) = 10. OA3 multiplies back to
                        // 500.
                        trackBar2.Minimum = (int)(zakresValue * 0.2);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar3.Minimum = (int)(zakresValue * 0.2);
                        trackBar3.Maximum = trackBar2.Value;
                        A2label.Text = (trackBar2.Value).ToString("0");
                        A1label.Text = (trackBar3.Value).ToString("0");
                        minA2.Text = (trackBar2.Minimum).ToString();
                        maxA2.Text = ((double)(zakresValue * 10)).ToString("0");
                        minA1.Text = (trackBar3.Minimum).ToString();
                        maxA1.Text = ((double)(trackBar2.Value)).ToString("0");

                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        OA3 = zakresValue * 10;

                        Multiplier = 0;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }//koniec przypadku 2

                    //przypadek 3: zakres <10) ppm
                    if (resolution <= 10) //A3double nie wliczajac 10
                    {
                        // Hundredths: zakresValue is the range times 10. Example: 50 gives Minimum
                        // 10 (0.10) and Maximum 500 (5.00), and maxA2 shows 50 / 10 as "5.00".
                        trackBar2.Minimum = (int)(zakresValue * 0.2);
                        trackBar2.Maximum = zakresValue * 10;
                        trackBar3.Minimum = (int)(zakresValue * 0.2);
                        trackBar3.Maximum = trackBar2.Value;
                        A2label.Text = ((double)(trackBar2.Value) / 100).ToString("0.00");
                        A1label.Text = ((double)(trackBar3.Value) / 100).ToString("0.00");
                        minA2.Text = ((double)(trackBar2.Minimum) / 100).ToString("0.00");
                        maxA2.Text = ((double)zakresValue / 10).ToString("0.00");
                        minA1.Text = ((double)(trackBar3.Minimum) / 100).ToString("0.00");
                        maxA1.Text = ((double)(trackBar2.Value) / 100).ToString("0.00");
                        trackBar2.TickFrequency = (trackBar2.Maximum - trackBar2.Minimum) / 10;
	                    trackBar3.TickFrequency = (trackBar3.Maximum - trackBar3.Minimum) / 10;

                        OA1 = trackBar3.Value;
                        OA2 = trackBar2.Value;
                        OA3 = zakresValue*10;

                        Multiplier = 2;

                        if (Down == true)
                        {
                            Temp = OA1;
                            OA1 = OA2;
                            OA2 = Temp;
                        }
                    }//koniec przypadku 3
                }//koniec jednostki 'ppm'
                #endregion

            } //koniec try

            catch
            {

            }    
        }//koniec refreshMDP1

        /// <summary>
        /// Every move of the A2 slider recomputes all bounds, labels and outputs.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            refreshMDP1();
        }

        /// <summary>
        /// The same full recalculation as the other slider, so both sliders keep one rule set.
        /// </summary>
        private void trackBar3_Scroll(object sender, EventArgs e)
        {
            refreshMDP1();
        }

        /// <summary>
        /// Also runs when displayMDP1 sets comboBox1.Text. zakresLabel gets the plain quotient: A3
        /// = 500 with dzielnik 10 shows "50".
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            jednostka = comboBox1.Text;
            zakresLabel.Text = (A3 / dzielnik).ToString();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
