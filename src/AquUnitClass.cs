/*
 * Holds three unit choices as strings, with no validation or defaults.
 */
namespace AquAdvisor
{
    public class AquUnitClass
    {
        public string AquTankDimension;
        public string AquTankVolume;
        public string AquTemperature;
    }
}
