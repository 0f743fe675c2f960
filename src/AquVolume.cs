/*
 * Keeps one volume in gallons and converts to or from litres on each call with a fixed factor of
 * 4.4 litres per gallon.
 */
namespace AquAdvisor
{
    internal class AquVolume
    {
        private double fValue;

        public double GetGallon()
        {
            return this.fValue;
        }

        public double GetLitre()
        {
            return this.fValue * 4.4;
        }

        /// <summary>
        /// Only the exact, case-sensitive "gallon" returns gallons; any other type returns litres,
        /// so 10 stored gallons give 44.
        /// </summary>
        public double Get(string type)
        {
            double val;
            if (type == "gallon")
                val = this.fValue;
            else
                val = this.fValue * 4.4;
            return val;
        }

        public void SetGallon(double myVal)
        {
            this.fValue = myVal;
        }

        public void SetLitre(double myVal)
        {
            this.fValue = myVal / 4.4;
        }

        /// <summary>
        /// Setting 44 with any type but "gallon" stores 44 / 4.4 = 10 gallons.
        /// </summary>
        public void Set(double myVal, string type)
        {
            if (type == "gallon")
                this.fValue = myVal;
            else
                this.fValue = myVal / 4.4;
        }
    }
}
