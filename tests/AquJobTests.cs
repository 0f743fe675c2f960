/*
 * Drives each job of the main window through its controls and checks what the controls then show.
 * These jobs are listing and filtering the catalogue, building the chosen stock, sizing the tank
 * and analysing. Each test begins with Forget, which deletes the program's registry key, so the
 * window starts with no saved tank or units. Two tests dispose one window and open another without
 * calling Forget in between. They rely on the state that the first window wrote to the registry,
 * and so show what persists from one start to the next.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AquAdvisor.Tests
{
    /// <summary>
    /// One test for each job of the main window, driven through its controls.
    /// </summary>
    public class AquJobTests
    {
        [Fact]
        public void StartListsTheWholeCatalogue()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                Assert.Equal("AquAdvisor - Stock Analyser", form.Text);
                // With no filter, the list and the count box both show all 130 entries, and the
                // count uses the "in DB" wording.
                Assert.Equal(130, AquTestForm.Find<ListBox>(form, "AquListBoxChooser").Items.Count);
                Assert.Equal("130 species in DB.", AquTestForm.Find<TextBox>(form, "AquTextBoxSpeciesNum").Text);
            }
        }

        [Fact]
        public void FilterByNameIgnoresCaseAndClears()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                ListBox list = AquTestForm.Find<ListBox>(form, "AquListBoxChooser");
                TextBox count = AquTestForm.Find<TextBox>(form, "AquTextBoxSpeciesNum");

                // 16 common names hold "Tetra", and the Tiger Barb's scientific name holds "tetra".
                AquTestForm.Find<TextBox>(form, "AquTextBoxFilter").Text = "TETRA";
                // Matching is done on the whole listed text, common and scientific name, and
                // ignores case.
                Assert.Equal(17, list.Items.Count);
                Assert.Contains("Tiger Barb   (Puntius tetrazona)", list.Items.Cast<string>());
                // Once a filter applies, the count box switches to the selectable-of-total
                // wording.
                Assert.Equal("17 species selectable. (130 in total)", count.Text);

                // Clearing empties the filter box and restores all 130 entries and the count.
                AquTestForm.Find<Button>(form, "AquButtonClearFilter").PerformClick();
                Assert.Equal("", AquTestForm.Find<TextBox>(form, "AquTextBoxFilter").Text);
                Assert.Equal(130, list.Items.Count);
                Assert.Equal("130 species selectable. (130 in total)", count.Text);
            }
        }

        /// <summary>
        /// Both rows come to the same footprint in whole inches, so the size filter must give the
        /// same 70 species whichever unit was typed.
        /// </summary>
        [Theory]
        [InlineData("UCRadioButtonTankInch", "30", "12")]
        // 77 x 31 cm is 30 x 12 whole inches.
        [InlineData("UCRadioButtonTankCM", "77", "31")]
        public void TankSizeFilterUsesTheRememberedTank(string unit, string length, string depth)
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                AquTestForm.SetUnits(form, unit);
                AquTestForm.SetTank(form, length, depth, "12");
                // Set Tank stores the tank. The size filter then reads that stored value and not
                // the text boxes.
                AquTestForm.Find<Button>(form, "AquButtonSetTank").PerformClick();
                // Typed but not remembered: the filter still uses 30 x 12 = 360.
                AquTestForm.Find<TextBox>(form, "AquTextBoxLength").Text = "48";
                // Checking the box applies the filter at once, with no button click.
                AquTestForm.Find<CheckBox>(form, "AquCheckBoxFilterCompTankSize").Checked = true;

                // 70 species need less than 360 square inches.
                Assert.Equal(70, AquTestForm.Find<ListBox>(form, "AquListBoxChooser").Items.Count);
                // Angelfish is one species that the 360 square inch footprint leaves out.
                Assert.DoesNotContain("Angelfish   (Pterophyllum scalare)", AquTestForm.Find<ListBox>(form, "AquListBoxChooser").Items.Cast<string>());
            }
            // The next start filters by the same remembered tank.
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // No Forget runs before this window, so it loads the tank saved by the first
                // window, and checking the box alone gives the same count.
                AquTestForm.Find<CheckBox>(form, "AquCheckBoxFilterCompTankSize").Checked = true;
                Assert.Equal(70, AquTestForm.Find<ListBox>(form, "AquListBoxChooser").Items.Count);
            }
        }

        [Fact]
        public void PickingASpeciesShowsQuantityAndInfo()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // Setting SelectedItem runs the list's selection handling, which fills the
                // quantity box with 1 and the info box with the species' temperament text.
                AquTestForm.Find<ListBox>(form, "AquListBoxChooser").SelectedItem = "Angelfish   (Pterophyllum scalare)";

                Assert.Equal("1", AquTestForm.Find<TextBox>(form, "AquTextBoxQuantity").Text);
                Assert.Equal("Semi-Aggressive against other species", AquTestForm.Find<TextBox>(form, "AquTextBoxFishInfo").Text);
            }
        }

        [Fact]
        public void AddThenUpdateChangesOnlyTheQuantity()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                DataGridView grid = AquTestForm.Find<DataGridView>(form, "AquDataGridViewChosen");

                AquTestForm.Add(form, "Neon Tetra", 6);
                // Adding a species that is already in the grid replaces its quantity instead of
                // adding a second row.
                AquTestForm.Add(form, "Neon Tetra", 8);

                Assert.Equal(1, grid.Rows.Count);
                // Column 0 holds the quantity as an int, column 1 the listed name and column 2 the
                // size with its unit.
                Assert.Equal(8, grid.Rows[0].Cells[0].Value);
                Assert.Equal("Neon Tetra   (Paracheirodon innesi)", grid.Rows[0].Cells[1].Value);
                // 1.6 inches, truncated.
                Assert.Equal("1 inch", grid.Rows[0].Cells[2].Value);

                // A quantity that is not a whole number is refused like an empty one.
                AquTestForm.Find<TextBox>(form, "AquTextBoxQuantity").Text = "1.5";
                AquTestForm.Find<Button>(form, "AquButtonAdd").PerformClick();
                Assert.Equal("Error: You must specify the quantity of the selected species.", AquTestForm.Find<TextBox>(form, "AquTextBoxError").Text);
                // The refused add leaves the earlier quantity of 8 in place.
                Assert.Equal(8, grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void RemoveDropsTheChosenRowAndClearDropsAll()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                DataGridView grid = AquTestForm.Find<DataGridView>(form, "AquDataGridViewChosen");
                ProgressBar bar = AquTestForm.Find<ProgressBar>(form, "AquProgressBarStockLevel");
                AquTestForm.SetTank(form, "30", "12", "12");
                AquTestForm.Add(form, "Neon Tetra", 6);
                AquTestForm.Add(form, "Cardinal Tetra", 6);
                AquTestForm.Add(form, "Zebra Danio", 6);
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();
                // The bar is checked as non-zero here so that the later zero checks show a reset.
                Assert.NotEqual(0, bar.Value);

                // Making a cell in row 1 current selects the Cardinal Tetra row for removal; the
                // rows after it move up, so Zebra Danio becomes row 1.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                AquTestForm.Find<Button>(form, "AquButtonRemove").PerformClick();
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Zebra Danio   (Danio rerio)", grid.Rows[1].Cells[1].Value);
                // Changing the stock resets the bar to 0 until the next analysis.
                Assert.Equal(0, bar.Value);

                // Analysing again fills the bar, so the check after Clear shows that clearing also
                // resets it.
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();
                AquTestForm.Find<Button>(form, "AquButtonClearSelected").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(0, bar.Value);
            }
        }

        [Fact]
        public void TankSizeShowsTheVolumeAndPresetsFillInches()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                TextBox volume = AquTestForm.Find<TextBox>(form, "AquTextBoxTankSize");

                // 30 * 12 * 12 / 231 = 18.7
                AquTestForm.SetTank(form, "30", "12", "12");
                Assert.Equal("Your tank volume is 18.7 gallon", volume.Text);

                // Choosing a preset fills the three boxes with inch values and recomputes the
                // volume from them.
                AquTestForm.Find<ComboBox>(form, "AquComboBoxPreTanks").SelectedItem = "55g";
                Assert.Equal("48", AquTestForm.Find<TextBox>(form, "AquTextBoxLength").Text);
                Assert.Equal("12", AquTestForm.Find<TextBox>(form, "AquTextBoxDepth").Text);
                Assert.Equal("22", AquTestForm.Find<TextBox>(form, "AquTextBoxHeight").Text);
                // 48 * 12 * 22 / 231 = 54.9
                Assert.Equal("Your tank volume is 54.9 gallon", volume.Text);
            }
        }

        [Fact]
        public void TankBoxesTakeDigitsOnly()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // OnKeyDown is protected, so reflection raises it directly on each box. The
                // handler sees the same KeyEventArgs object, which lets the test read
                // SuppressKeyPress afterwards.
                MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (string name in new[] { "AquTextBoxLength", "AquTextBoxDepth", "AquTextBoxHeight" })
                {
                    // Only the plain top-row 7 and Backspace must pass. The letter, the period,
                    // the keypad 7 and a shifted 7 must all be suppressed.
                    foreach (Keys key in new[] { Keys.D7, Keys.Back, Keys.A, Keys.OemPeriod, Keys.NumPad7, Keys.D7 | Keys.Shift })
                    {
                        KeyEventArgs args = new KeyEventArgs(key);
                        keyDown.Invoke(AquTestForm.Find<TextBox>(form, name), new object[] { args });
                        Assert.Equal(key != Keys.D7 && key != Keys.Back, args.SuppressKeyPress);
                    }
                }
            }
        }

        [Fact]
        public void RememberedTankIsSavedAndShownByTheNextStart()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                AquTestForm.SetTank(form, "30", "12", "18");
                // Set Tank writes the three box texts as strings under the TankDimension subkey.
                AquTestForm.Find<Button>(form, "AquButtonSetTank").PerformClick();
            }
            // The key is read only after the first window is disposed, so the values must already
            // have been written when Set Tank was clicked.
            using (RegistryKey tank = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\TankDimension"))
            {
                Assert.Equal("30", tank.GetValue("Length"));
                Assert.Equal("12", tank.GetValue("Depth"));
                Assert.Equal("18", tank.GetValue("Height"));
            }
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                Assert.Equal("30", AquTestForm.Find<TextBox>(form, "AquTextBoxLength").Text);
                Assert.Equal("12", AquTestForm.Find<TextBox>(form, "AquTextBoxDepth").Text);
                Assert.Equal("18", AquTestForm.Find<TextBox>(form, "AquTextBoxHeight").Text);
                Assert.Equal("inch", AquTestForm.Find<Label>(form, "AquLabelLength").Text);
                // On a start that loads the saved tank with no units saved, the labels show inch
                // and Set Tank starts disabled.
                Assert.False(AquTestForm.Find<Button>(form, "AquButtonSetTank").Enabled);
            }
        }

        [Fact]
        public void AnalyseGivesWarningsRangeAndStockLevel()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                AquTestForm.SetTank(form, "30", "12", "12");
                AquTestForm.Add(form, "Neon Tetra", 6);
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();

                // The range line follows the warnings in the same box, and each line ends with CR
                // LF.
                Assert.Equal("No warnings.\r\nRecomended water temperature range is: 20 - 28 Celsius.\r\n",
                    AquTestForm.Find<TextBox>(form, "AquTextBoxError").Text);
                // ((1.6^1.2 * 6 + 7) * 1200 / (360 - 100))^0.8 = 81.0^0.8 = 33.6
                Assert.Equal("Your tank stock level is 33% full. (6 fishes)", AquTestForm.Find<TextBox>(form, "AquTextBoxOutput").Text);
                // The bar takes the integer part of the level, 33 from 33.6, which matches the
                // truncated 455 from 455.8 in the overfull test.
                Assert.Equal(33, AquTestForm.Find<ProgressBar>(form, "AquProgressBarStockLevel").Value);
            }
        }
    }
}
