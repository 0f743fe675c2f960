/*
 * Lets the user choose units for tank dimension, tank volume and temperature. The choice is stored
 * in the form's AquUnitClass object and under the current user's registry. The Load handler turns
 * that object's three strings into checked radio buttons. The Apply handler turns the checked
 * buttons back into the same strings, saves them and closes the form. Strings compared on load and
 * written on apply must match exactly, including case.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace AquAdvisor
{
    public partial class FormUnitConfig : Form
    {
        /// <summary>
        /// Public so code outside the form can reach the selected units; Load reads whatever this
        /// object holds at the time the form is shown.
        /// </summary>
        public AquUnitClass myAquUnit;

        public FormUnitConfig()
        {
            InitializeComponent();

            myAquUnit = new AquUnitClass();
        }

        private void FormUnitConfig_Load(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison: a stored value other than the two listed leaves
            // neither button in the group set here.
            if (myAquUnit.AquTankDimension == "inch")
            {
                UCRadioButtonTankInch.Checked = true;
                UCRadioButtonTankCM.Checked = false;
            }
            else if (myAquUnit.AquTankDimension == "cm")
            {
                UCRadioButtonTankInch.Checked = false;
                UCRadioButtonTankCM.Checked = true;
            }

            if (myAquUnit.AquTankVolume == "gallon")
            {
                UCRadioButtonTankGallon.Checked = true;
                UCRadioButtonTankLitre.Checked = false;
            }
            else if (myAquUnit.AquTankVolume == "litre")
            {
                UCRadioButtonTankGallon.Checked = false;
                UCRadioButtonTankLitre.Checked = true;
            }

            if (myAquUnit.AquTemperature == "Celsius")
            {
                UCRadioButtonTempCelsius.Checked = true;
                UCRadioButtonTempFahrenheit.Checked = false;
            }
            else if (myAquUnit.AquTemperature == "Fahrenheit")
            {
                UCRadioButtonTempCelsius.Checked = false;
                UCRadioButtonTempFahrenheit.Checked = true;
            }
        }

        private void UCButtonApply_Click(object sender, EventArgs e)
        {
            // If neither button in a group is checked, that field keeps its previous value, so an
            // unrecognised stored value is written back unchanged.
            if (UCRadioButtonTankInch.Checked)
            {
                myAquUnit.AquTankDimension = "inch";
            }
            else if (UCRadioButtonTankCM.Checked)
            {
                myAquUnit.AquTankDimension = "cm";
            }

            if (UCRadioButtonTankGallon.Checked)
            {
                myAquUnit.AquTankVolume = "gallon";
            }
            else if (UCRadioButtonTankLitre.Checked)
            {
                myAquUnit.AquTankVolume = "litre";
            }

            if (UCRadioButtonTempCelsius.Checked)
            {
                myAquUnit.AquTemperature = "Celsius";
            }
            else if (UCRadioButtonTempFahrenheit.Checked)
            {
                myAquUnit.AquTemperature = "Fahrenheit";
            }

            // Opened writable; OpenSubKey returns null when the key does not exist, so it is
            // created instead, which also gives a writable key.
            Microsoft.Win32.RegistryKey rkLocal = Registry.CurrentUser.OpenSubKey("Software\\AquAdvisor\\Units", true);

            if (rkLocal == null)
            {
                rkLocal = Registry.CurrentUser.CreateSubKey("Software\\AquAdvisor\\Units");
            }

            rkLocal.SetValue("TankDimension", myAquUnit.AquTankDimension);
            rkLocal.SetValue("TankVolume", myAquUnit.AquTankVolume);
            rkLocal.SetValue("Temperature", myAquUnit.AquTemperature);

            // Releases the key handle before the form itself closes.
            rkLocal.Close();

            Close();
        }

        private void UCRadioButtonTankInch_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UCRadioButtonTankCM_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UCRadioButtonTankGallon_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UCRadioButtonTankLitre_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UCRadioButtonTempCelsius_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void UCRadioButtonTempFahrenheit_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
