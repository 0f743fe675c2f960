/*
 * Holds one species record as public fields with no behaviour, so any code holding the object can
 * read or change each value directly.
 */
namespace AquAdvisor
{
    internal class AquClass
    {
        public int AquID;
        public string AquComName;
        public string AquSciName;
        public string AquName;
        public int AquMinNum;
        public double AquSize;
        public double AquBioFactor;
        public double AquMinSpace;
        public double AquAggrSameFactor;
        public double AquAggrDiffFactor;
        public double AquAggrBreedFactor;
        public double AquAggrDefend;
        public string AquBiotope;
        public string AquDiet;
        /// <summary>
        /// Low and high bounds are separate fields, and nothing here keeps the low value at or
        /// below the high one.
        /// </summary>
        public int AquTempLow;
        public int AquTempHigh;
        public double AquPhLow;
        public double AquPhHigh;
        public int AquGHLow;
        public int AquGHHigh;
        public int AquMinHeight;
        public int AquNumSelected;
        public int AquMasterIndex;
    }
}
