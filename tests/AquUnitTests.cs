/*
 * Checks the three unit classes and the species catalogue directly, without a window. Each unit
 * test sets a value in one unit and reads it in the other. It then passes the base unit name with
 * different capitals, showing that the name is matched exactly and that any other spelling is
 * taken as the second unit. The catalogue test checks the count, the IDs and sample names after
 * initialisation.
 */
using Xunit;

namespace AquAdvisor.Tests
{
    /// <summary>
    /// The unit classes and the species catalogue.
    /// </summary>
    public class AquUnitTests
    {
        [Fact]
        public void LengthConvertsAndOnlyInchIsInches()
        {
            AquLength length = new AquLength();
            length.Set(10, "inch");
            Assert.Equal(25.4, length.Get("cm"), 9);
            length.Set(25.4, "cm");
            Assert.Equal(10, length.Get("inch"), 9);
            // Any name but exactly "inch" counts as centimetres, so 25.4 given as "Inch" reads as
            // 10 inches, and reading it in "Inch" gives back 25.4 cm.
            length.Set(25.4, "Inch");
            Assert.Equal(10, length.Get("inch"), 9);
            Assert.Equal(25.4, length.Get("Inch"), 9);
        }

        [Fact]
        public void VolumeConvertsAndOnlyGallonIsGallons()
        {
            AquVolume volume = new AquVolume();
            volume.Set(10, "gallon");
            // The conversion uses 4.4 litres per gallon, so 10 gallons reads as 44.
            Assert.Equal(44, volume.Get("litre"), 9);
            volume.Set(44, "litre");
            Assert.Equal(10, volume.Get("gallon"), 9);
            volume.Set(44, "Gallon");
            Assert.Equal(10, volume.Get("gallon"), 9);
            Assert.Equal(44, volume.Get("Gallon"), 9);
        }

        [Fact]
        public void TemperatureConvertsAndOnlyCelsiusIsCelsius()
        {
            AquTemperature temperature = new AquTemperature();
            temperature.Set(25, "Celsius");
            Assert.Equal(77, temperature.Get("Fahrenheit"), 9);
            temperature.Set(77, "Fahrenheit");
            Assert.Equal(25, temperature.Get("Celsius"), 9);
            // "celsius" in lower case is taken as Fahrenheit, so 77 stays 25 Celsius and reads
            // back as 77.
            temperature.Set(77, "celsius");
            Assert.Equal(25, temperature.Get("Celsius"), 9);
            Assert.Equal(77, temperature.Get("celsius"), 9);
        }

        [Fact]
        public void CatalogueHoldsEachIdOnceAndNamesSameNamesOnce()
        {
            AquList list = new AquList();
            // AquListInit must be called and return true before the items are filled in.
            Assert.True(list.AquListInit());

            Assert.Equal(130, list.AquListSize);
            for (int id = 0; id < 130; id++)
            {
                // Each item's AquID equals its index, so an ID can be used to look up its item
                // directly.
                Assert.Equal(id, list.AquListItem[id].AquID);
            }
            // The item array has a slot past the last species, and that slot stays null.
            Assert.Null(list.AquListItem[130]);
            Assert.Equal("Angelfish   (Pterophyllum scalare)", list.AquListItem[0].AquName);
            // Names are stored exactly as listed, including any trailing space.
            Assert.Equal("Tropheus duboisi ", list.AquListItem[97].AquName);
        }
    }
}
