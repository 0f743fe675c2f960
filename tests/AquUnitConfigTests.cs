/*
 * Checks how Apply in the Unit Config dialog changes the main window. It relabels the dimension
 * boxes, converts a typed tank and the displayed volume, fish size and temperature, and saves the
 * chosen units and tank to the registry. SetUnits answers the modal dialog from a timer, so each
 * call returns only after Apply has been clicked. Forget runs first, so the window starts in
 * inches, gallons and Celsius.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AquAdvisor.Tests
{
    public class AquUnitConfigTests
    {
        [Fact]
        public void UnitConfigWithBlankTankRelabelsAndSaves()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                // With empty tank boxes there is nothing to convert, so only the labels change and
                // the volume reads 0.0 in the new unit.
                AquTestForm.SetUnits(form, "UCRadioButtonTankCM", "UCRadioButtonTankLitre", "UCRadioButtonTempFahrenheit");

                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelLength").Text);
                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelDepth").Text);
                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelHeight").Text);
                Assert.Equal("Your tank volume is 0.0 litre", AquTestForm.Find<TextBox>(form, "AquTextBoxTankSize").Text);
                // Apply stores each chosen unit under the Units subkey as its display word.
                using (RegistryKey units = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\Units"))
                {
                    Assert.Equal("cm", units.GetValue("TankDimension"));
                    Assert.Equal("litre", units.GetValue("TankVolume"));
                    Assert.Equal("Fahrenheit", units.GetValue("Temperature"));
                }
            }
        }

        [Fact]
        public void UnitConfigConvertsTheTankAndTheDisplay()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                TextBox length = AquTestForm.Find<TextBox>(form, "AquTextBoxLength");
                AquTestForm.SetTank(form, "48", "12", "22");
                // The tank is typed but not set. Apply converts it in the boxes and also saves it,
                // as the TankDimension check shows.
                AquTestForm.SetUnits(form, "UCRadioButtonTankCM", "UCRadioButtonTankLitre", "UCRadioButtonTempFahrenheit");

                // Times 2.5: 120 x 30 x 55 cm, which is 47 x 11 x 21 whole inches; 10857 / 231 =
                // 47 gallons, * 4.4 = 206.8 litres.
                Assert.Equal("120", length.Text);
                Assert.Equal("30", AquTestForm.Find<TextBox>(form, "AquTextBoxDepth").Text);
                Assert.Equal("55", AquTestForm.Find<TextBox>(form, "AquTextBoxHeight").Text);
                Assert.Equal("Your tank volume is 206.8 litre", AquTestForm.Find<TextBox>(form, "AquTextBoxTankSize").Text);
                using (RegistryKey tank = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\TankDimension"))
                {
                    Assert.Equal("120", tank.GetValue("Length"));
                }

                // 1.6 inches is 4.06 cm; 20 - 28 C is 68 - 82.4 F.
                AquTestForm.Add(form, "Neon Tetra", 6);
                // The grid size is the species' inch length converted, 4.06 cm, and shown as the
                // whole number 4.
                Assert.Equal("4 cm", AquTestForm.Find<DataGridView>(form, "AquDataGridViewChosen").Rows[0].Cells[2].Value);
                AquTestForm.Find<Button>(form, "AquButtonAnalyse").PerformClick();
                // The Fahrenheit range 68 - 82.4 is shown as whole degrees.
                Assert.Contains("Recomended water temperature range is: 68 - 82 Fahrenheit.", AquTestForm.Find<TextBox>(form, "AquTextBoxError").Text);
                // ((1.6^1.2 * 6 + 7) * 1200 / (47 * 11 - 100))^0.8 = 50.5^0.8 = 23.0
                Assert.Equal("Your tank stock level is 23% full. (6 fishes)", AquTestForm.Find<TextBox>(form, "AquTextBoxOutput").Text);

                // Switching back to inches turns the 120 cm box into 48 again, by the same factor
                // of 2.5.
                AquTestForm.SetUnits(form, "UCRadioButtonTankInch");
                Assert.Equal("48", length.Text);
                Assert.Equal("inch", AquTestForm.Find<Label>(form, "AquLabelLength").Text);
            }
        }
    }
}
