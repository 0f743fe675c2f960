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

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
