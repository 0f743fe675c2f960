using System.Windows.Forms;
using Xunit;

namespace AquAdvisor.Tests
{
    public class AquStartTests
    {
        [Fact]
        public void StartListsTheWholeCatalogue()
        {
            AquTestForm.Forget();
            using (AquAdvisorForm form = AquTestForm.Open())
            {
                Assert.Equal("AquAdvisor - Stock Analyser", form.Text);
                Assert.Equal(130, AquTestForm.Find<ListBox>(form, "AquListBoxChooser").Items.Count);
                Assert.Equal("130 species in DB.", AquTestForm.Find<TextBox>(form, "AquTextBoxSpeciesNum").Text);
            }
        }
    }
}
