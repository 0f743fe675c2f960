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
                AquTestForm.SetUnits(form, "UCRadioButtonTankCM", "UCRadioButtonTankLitre", "UCRadioButtonTempFahrenheit");

                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelLength").Text);
                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelDepth").Text);
                Assert.Equal("cm", AquTestForm.Find<Label>(form, "AquLabelHeight").Text);
                Assert.Equal("Your tank volume is 0.0 litre", AquTestForm.Find<TextBox>(form, "AquTextBoxTankSize").Text);
                using (RegistryKey units = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\Units"))
                {
                    Assert.Equal("cm", units.GetValue("TankDimension"));
                    Assert.Equal("litre", units.GetValue("TankVolume"));
                    Assert.Equal("Fahrenheit", units.GetValue("Temperature"));
                }
            }
        }
    }
}
