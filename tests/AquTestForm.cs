using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Windows Forms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AquAdvisor.Tests
{
    /// <summary>
    /// Opens the main window the way Program.Main does, and finds its controls by designer name.
    /// </summary>
    internal static class AquTestForm
    {
        public static void Forget()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\AquAdvisor", false);
        }

        public static AquAdvisorForm Open()
        {
            AquAdvisorForm form = new AquAdvisorForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks Unit Config and answers its modal dialog from a timer: checks the named radio
        /// buttons, then clicks Apply.
        /// </summary>
        public static void SetUnits(AquAdvisorForm form, params string[] radioButtons)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is FormUnitConfig)
                    {
                        timer.Stop();
                        foreach (string name in radioButtons)
                        {
                            Find<RadioButton>(open, name).Checked = true;
                        }
                        Find<Button>(open, "UCButtonApply").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Find<Button>(form, "AquButtonUnitConfig").PerformClick();
            timer.Dispose();
        }

        public static void SetTank(AquAdvisorForm form, string length, string depth, string height)
        {
            Find<TextBox>(form, "AquTextBoxLength").Text = length;
            Find<TextBox>(form, "AquTextBoxDepth").Text = depth;
            Find<TextBox>(form, "AquTextBoxHeight").Text = height;
        }

        /// <summary>
        /// Picks the first species whose listed name starts with the given text, sets the
        /// quantity and clicks Add/Update.
        /// </summary>
        public static void Add(AquAdvisorForm form, string name, int quantity)
        {
            ListBox list = Find<ListBox>(form, "AquListBoxChooser");
            foreach (object item in list.Items)
            {
                if (item.ToString().StartsWith(name))
                {
                    list.SelectedItem = item;
                    break;
                }
            }
            Find<TextBox>(form, "AquTextBoxQuantity").Text = quantity.ToString();
            Find<Button>(form, "AquButtonAdd").PerformClick();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
