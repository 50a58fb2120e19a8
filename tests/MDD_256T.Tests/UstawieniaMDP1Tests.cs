/*
 * Drives the threshold dialog: fields set first, then Show runs Load, which turns the thresholds,
 * divisor, unit text and Down flag into OA1, OA2, OA3, Multiplier and Unit. The tests read those
 * five values back through Outputs, after Load or after a simulated slider move.
 */
using System.Windows.Forms;
using Xunit;

namespace MDD_256T.Tests
{
    public class UstawieniaMDP1Tests
    {
        /// <summary>
        /// Opens the threshold dialog as the host does: fields first, then Show, which runs Load.
        /// </summary>
        static UstawieniaMDP1 Open(string language, string unit, int a1, int a2, int a3, double dzielnik, bool down)
        {
            UstawieniaMDP1 dialog = new UstawieniaMDP1();
            dialog.deviceType = "MDP-1";
            dialog.language = language;
            dialog.jednostka = unit;
            dialog.A1 = a1;
            dialog.A2 = a2;
            dialog.A3 = a3;
            dialog.dzielnik = dzielnik;
            dialog.Down = down;
            dialog.Show();
            return dialog;
        }

        static int[] Outputs(UstawieniaMDP1 dialog)
        {
            return new[] { dialog.OA1, dialog.OA2, dialog.OA3, dialog.Multiplier, dialog.Unit };
        }

        /// <summary>
        /// The unit code expected is 0 for "% zakresu", 1 for "%DGW" and " %LEL" (with its leading
        /// space), 2 for "ppm" and 3 for "%v/v". A divisor of 1, 10 or 100 gives multiplier 0, 1 or
        /// 2. For ppm with divisor 1, the scale follows the thresholds. The values 5, 15 and 50 are
        /// multiplied by 10, giving 50, 150 and 500 with multiplier 1. The values 1000, 3000 and
        /// 10000 are divided by 10, giving 100, 300 and 1000 with multiplier 3. The value 995 is
        /// kept.
        /// </summary>
        [Theory]
        [InlineData("eng", "%v/v", 10, 30, 100, 1, new[] { 10, 30, 100, 0, 3 })]
        [InlineData("eng", "%v/v", 50, 150, 500, 10, new[] { 50, 150, 500, 1, 3 })]
        [InlineData("eng", "%v/v", 50, 150, 500, 100, new[] { 50, 150, 500, 2, 3 })]
        [InlineData("pol", "%DGW", 20, 40, 100, 1, new[] { 20, 40, 100, 0, 1 })]
        [InlineData("eng", " %LEL", 60, 180, 600, 10, new[] { 60, 180, 600, 1, 1 })]
        [InlineData("eng", "ppm", 50, 150, 500, 100, new[] { 50, 150, 500, 2, 2 })]
        [InlineData("eng", "ppm", 5, 15, 50, 1, new[] { 50, 150, 500, 1, 2 })]
        [InlineData("eng", "ppm", 50, 150, 500, 1, new[] { 50, 150, 500, 0, 2 })]
        [InlineData("eng", "ppm", 100, 300, 995, 1, new[] { 100, 300, 995, 0, 2 })]
        [InlineData("eng", "ppm", 1000, 3000, 10000, 1, new[] { 100, 300, 1000, 3, 2 })]
        [InlineData("pol", "% zakresu", 50, 150, 500, 1, new[] { 50, 150, 500, 0, 0 })]
        public void Load_scales_the_outputs_by_unit_and_range(string language, string unit, int a1, int a2, int a3, double dzielnik, int[] outputs)
        {
            using (UstawieniaMDP1 dialog = Open(language, unit, a1, a2, a3, dzielnik, false))
            {
                Assert.Equal(outputs, Outputs(dialog));
                Assert.False(Blocks.Find<Label>(dialog, "ErrorLabel").Visible);
            }
        }

        /// <summary>
        /// In the %v/v case, A3 of 50 is scaled to 500. A1 and A2 are then reset to 10 and 30
        /// percent of it: 50 and 150. The ppm case keeps 500 and resets to the same pair.
        /// </summary>
        [Theory]
        [InlineData("%v/v", 5, 60, 50, new[] { 50, 150, 500, 1, 3 })]
        [InlineData("ppm", 5, 200, 500, new[] { 50, 150, 500, 0, 2 })]
        public void Thresholds_outside_the_range_are_reset_to_30_and_10_percent(string unit, int a1, int a2, int a3, int[] outputs)
        {
            using (UstawieniaMDP1 dialog = Open("eng", unit, a1, a2, a3, 1, false))
            {
                Assert.Equal(outputs, Outputs(dialog));
            }
        }

        /// <summary>
        /// With Down, OA1 keeps the higher value, 300, and trackBar2 carries it. trackBar3 then
        /// drives OA2, as the move to 80 shows.
        /// </summary>
        [Fact]
        public void Down_keeps_the_higher_threshold_in_OA1()
        {
            using (UstawieniaMDP1 dialog = Open("eng", "ppm", 300, 100, 500, 1, true))
            {
                Assert.Equal(new[] { 300, 100, 500, 0, 2 }, Outputs(dialog));
                Assert.Equal(300, Blocks.Find<TrackBar>(dialog, "trackBar2").Value);

                Blocks.Scroll(dialog, "trackBar3", 80, "trackBar3_Scroll");
                Assert.Equal(new[] { 300, 80, 500, 0, 2 }, Outputs(dialog));
            }
        }

        /// <summary>
        /// Without Down, trackBar2 drives OA2 and trackBar3 drives OA1. Raising trackBar2 to 200
        /// lifts trackBar3's maximum to 200, and its label shows 200 divided by 10, as "20.0".
        /// </summary>
        [Fact]
        public void Scrolling_recomputes_the_outputs_from_the_sliders()
        {
            using (UstawieniaMDP1 dialog = Open("eng", "%v/v", 50, 150, 500, 10, false))
            {
                Blocks.Scroll(dialog, "trackBar2", 200, "trackBar2_Scroll");
                Assert.Equal(200, Blocks.Find<TrackBar>(dialog, "trackBar3").Maximum);
                Blocks.Scroll(dialog, "trackBar3", 70, "trackBar3_Scroll");

                Assert.Equal(new[] { 70, 200, 500, 1, 3 }, Outputs(dialog));
                Assert.Equal("20.0", Blocks.Find<Label>(dialog, "maxA1").Text);
            }
        }

        /// <summary>
        /// Thresholds 200, 600 and 2000 are divided by 10 with multiplier 3. A scroll at the same
        /// position must keep the slider limits of 4 to 200, the label "2000" and the outputs,
        /// rather than scaling a second time.
        /// </summary>
        [Fact]
        public void Scrolling_a_ppm_range_of_1000_to_5000_keeps_its_scale()
        {
            using (UstawieniaMDP1 dialog = Open("eng", "ppm", 200, 600, 2000, 1, false))
            {
                TrackBar trackBar2 = Blocks.Find<TrackBar>(dialog, "trackBar2");
                Assert.Equal(new[] { 20, 60, 200, 3, 2 }, Outputs(dialog));

                Blocks.Scroll(dialog, "trackBar2", trackBar2.Value, "trackBar2_Scroll");

                Assert.Equal(new[] { 4, 200 }, new[] { trackBar2.Minimum, trackBar2.Maximum });
                Assert.Equal("2000", Blocks.Find<Label>(dialog, "maxA2").Text);
                Assert.Equal(new[] { 20, 60, 200, 3, 2 }, Outputs(dialog));
            }
        }
    }
}
