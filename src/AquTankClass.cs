/*
 * Plain holder of tank dimensions, a volume and a size-filter flag.
 */
namespace AquAdvisor
{
    internal class AquTankClass
    {
        public int AquLength;
        public int AquDepth;
        public int AquHeight;
        public double AquGallon;
        public bool boolFilterByTankSize;
    }
}
