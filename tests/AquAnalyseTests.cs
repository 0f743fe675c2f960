/*
 * Checks the warnings, the stock level and the tank errors that the Analyse button produces, by
 * driving a fresh main window through the AquTestForm helpers. Each case first clears the saved
 * settings with Forget, so no tank or units from an earlier test change the result. It then types
 * the tank, adds species, clicks Analyse and reads the text boxes and the progress bar that the
 * form fills. The Analyse helper takes its stock as name and quantity pairs and returns the text
 * of the warning box.
 */
using System.Windows.Forms;
using Xunit;

namespace AquAdvisor.Tests
{
    /// <summary>
    /// The rules behind Analyse Now!, in a 30 x 12 x 12 inch tank unless a case says otherwise.
    /// </summary>
    public class AquAnalyseTests
    {
        /// <summary>
        /// The stock arrives flattened as name, quantity, name, quantity, so the array must have an
        /// even length, with each name a string and each quantity an int, or the casts and stock[i
        /// + 1] fail.
        /// </summary>
        private static string Analyse(params object[] stock)
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                AquTestForm.SetTank(form, "30", "12", "12");
                // Steps by two so that i indexes a name and i + 1 its quantity; ("Neon Tetra", 6,
                // "Angelfish", 1) adds the two species in that order.
                for (int i = 0; i < stock.Length; i += 2)
                {
                    AquTestForm.Add(form, (string)stock[i], (int)stock[i + 1]);
                }
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();
                // Only the error box is returned, since the warnings and the temperature range are
                // written there and the stock level goes to the output box.
                return AquTestForm.Find<TextBox>(form, "AquTextBoxError").Text;
            }
        }

        /// <summary>
        /// Most pairs run the same stock in both orders, so each warning must appear whichever
        /// species is added first. The two Zebra Danio and Bolivian Ram rows expect different lines
        /// from the same report.
        /// </summary>
        [Theory]
        // Minimum space 1296 is more than 30 x 12.
        [InlineData("Warning: Oscar requires a larger tank.", "Oscar", 1)]
        [InlineData("Warning: Neon Tetra will be happier in a group of 6 or more.", "Neon Tetra", 2)]
        // Angelfish rates 3 against others; 1.6 is under a third of its size 6.
        [InlineData("Warning: Angelfish is too big to co-exist with Neon Tetra.", "Neon Tetra", 6, "Angelfish", 1)]
        [InlineData("Warning: Angelfish is too big to co-exist with Neon Tetra.", "Angelfish", 1, "Neon Tetra", 6)]
        // Cherry Barb defends at 1, below Angelfish's 3 less 1; at size 2 it is not too small.
        [InlineData("Warning: Angelfish is too aggressive to co-exist with Cherry Barb.", "Cherry Barb", 6, "Angelfish", 1)]
        [InlineData("Warning: Angelfish is too aggressive to co-exist with Cherry Barb.", "Angelfish", 1, "Cherry Barb", 6)]
        // Convict breeds at 5, over Neon's defence 1 plus 1, and 360 <= 360 + 128.
        [InlineData("Warning: Convict is too aggressive during breeding time to co-exist with Neon Tetra in this tank. A larger tank or just one is recomended.", "Convict", 2, "Neon Tetra", 6)]
        [InlineData("Warning: Convict is too aggressive during breeding time to co-exist with Neon Tetra in this tank. A larger tank or just one is recomended.", "Neon Tetra", 6, "Convict", 2)]
        // Zebra Danio 18 - 24 C, Bolivian Ram 25 - 26 C.
        [InlineData("Warning: Bolivian Ram requires higher water temperature than Zebra Danio.", "Zebra Danio", 6, "Bolivian Ram", 1)]
        [InlineData("Warning: Bolivian Ram requires higher water temperature than Zebra Danio.", "Bolivian Ram", 1, "Zebra Danio", 6)]
        [InlineData("Warning: Common ideal water temperature could not be determined for all selected species due to different water temperature requirements.", "Zebra Danio", 6, "Bolivian Ram", 1)]
        [InlineData("Warning: Molly requires a vegetarian diet.", "Molly", 3, "Platy", 3)]
        [InlineData("Warning: Molly requires a vegetarian diet.", "Platy", 3, "Molly", 3)]
        // Discus needs a height of 18.
        [InlineData("Warning: Discus requires a taller tank.", "Discus", 6)]
        public void AnalyseWarns(string warning, params object[] stock)
        {
            string report = Analyse(stock);

            // Adding the line break makes the warning match a whole line, so a longer message that
            // only starts the same way does not pass.
            Assert.Contains(warning + "\r\n", report);
            // A report can hold several warnings, so each case checks only its own line and that
            // the no-warnings line is absent.
            Assert.DoesNotContain("No warnings.", report);
        }

        [Fact]
        public void CentimetreTankIsCheckedInInches()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // Switching to centimetres before typing makes the form read the three numbers as
                // cm.
                AquTestForm.SetUnits(form, "UCRadioButtonTankCM");
                // 75 x 30 x 40 cm is 29 x 11 x 15 whole inches: under the Oscar's 1296 square
                // inches and the Discus's height of 18.
                AquTestForm.SetTank(form, "75", "30", "40");
                AquTestForm.Add(form, "Oscar", 1);
                AquTestForm.Add(form, "Discus", 6);
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();

                string report = AquTestForm.Find<TextBox>(form, "AquTextBoxError").Text;
                Assert.Contains("Warning: Oscar requires a larger tank.\r\n", report);
                Assert.Contains("Warning: Discus requires a taller tank.\r\n", report);
            }
        }

        [Fact]
        public void OverfullTankFillsTheBar()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // A 110 square inch footprint leaves only 10 in the denominator of the stock
                // formula, which pushes the level far past 100.
                AquTestForm.SetTank(form, "11", "10", "12");
                AquTestForm.Add(form, "Neon Tetra", 6);
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();

                // ((1.6^1.2 * 6 + 7) * 1200 / (110 - 100))^0.8 = 2105.5^0.8 = 455.8
                Assert.Equal("Your tank stock level is 455% full. (6 fishes)", AquTestForm.Find<TextBox>(form, "AquTextBoxOutput").Text);
                ProgressBar bar = AquTestForm.Find<ProgressBar>(form, "AquProgressBarStockLevel");
                // The bar is held at 100 while the text shows 455, and its Marquee style marks the
                // overflow.
                Assert.Equal(100, bar.Value);
                Assert.Equal(ProgressBarStyle.Marquee, bar.Style);
            }
        }

        /// <summary>
        /// Each row names the button to click and the box that should hold the message. Empty and
        /// zero fields are reported in the error box, but the too-small tank is reported in the
        /// output box.
        /// </summary>
        [Theory]
        [InlineData("AquButtonAnalyse", "", "12", "12", "AquTextBoxError", "Error: You must specify your tank dimensions first.")]
        [InlineData("AquButtonAnalyse", "30", "0", "12", "AquTextBoxError", "Error: Your tank dimensions are invalid.")]
        [InlineData("AquButtonAnalyse", "10", "10", "12", "AquTextBoxOutput", "Error: Your tank is too small.")]
        [InlineData("AquButtonSetTank", "30", "12", "", "AquTextBoxError", "Error: Your tank dimenstions are invalid.")]
        public void BadTankGivesItsError(string button, string length, string depth, string height, string box, string error)
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                AquTestForm.SetTank(form, length, depth, height);
                AquTestForm.Find<Button>(form, button).PerformClick();

                Assert.Equal(error, AquTestForm.Find<TextBox>(form, box).Text);
                // Every error path leaves the stock bar at 0.
                Assert.Equal(0, AquTestForm.Find<ProgressBar>(form, "AquProgressBarStockLevel").Value);
            }
        }
    }
}
