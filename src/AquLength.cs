/*
 * Stores one length in inches and converts on each read or write at 2.54 centimetres per inch.
 */
namespace AquAdvisor
{
    internal class AquLength
    {
        private double fValue;

        public double GetInch()
        {
            return this.fValue;
        }

        public double GetCM()
        {
            return this.fValue * 2.54;
        }

        /// <summary>
        /// Only the exact, case-sensitive "inch" returns inches; any other unit, null included,
        /// returns centimetres, so 10 stored inches give 25.4.
        /// </summary>
        public double Get(string myUnit)
        {
            double val;
            if (myUnit == "inch")
                val = this.fValue;
            else
                val = this.fValue * 2.54;
            return val;
        }

        public void SetInch(double myVal)
        {
            this.fValue = myVal;
        }

        public void SetCM(double myVal)
        {
            this.fValue = myVal / 2.54;
        }

        /// <summary>
        /// Set(25.4, "cm") stores 25.4 / 2.54 = 10 inches.
        /// </summary>
        public void Set(double myVal, string myUnit)
        {
            if (myUnit == "inch")
                this.fValue = myVal;
            else
                this.fValue = myVal / 2.54;
        }
    }
}
