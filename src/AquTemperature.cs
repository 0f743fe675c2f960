/*
 * Keeps one temperature in Celsius and converts to or from Fahrenheit on each call with F = C ×
 * 1.8 + 32.
 */
namespace AquAdvisor
{
    internal class AquTemperature
    {
        private double fValue;

        /// <summary>
        /// Only the exact, case-sensitive "Celsius" returns the stored value; any other mode, null
        /// included, returns Fahrenheit, so a stored 25 gives 77.
        /// </summary>
        public double Get(string mode)
        {
            double val;
            if (mode == "Celsius")
            {
                val = this.fValue;
            }
            else
            {
                val = this.fValue * 1.8 + 32.0;
            }
            return val;
        }

        public double GetCelsius()
        {
            return this.fValue;
        }

        public double GetFahrenheit()
        {
            return this.fValue * 1.8 + 32.0;
        }

        /// <summary>
        /// Any mode but "Celsius" treats the input as Fahrenheit, so 212 is stored as (212 − 32) /
        /// 1.8 = 100.
        /// </summary>
        public void Set(double myVal, string mode)
        {
            if (mode == "Celsius")
            {
                this.fValue = myVal;
            }
            else
            {
                this.fValue = (myVal - 32.0) / 1.8;
            }
        }

        public void SetCelsius(double myVal)
        {
            this.fValue = myVal;
        }

        public void SetFahrenheit(double myVal)
        {
            this.fValue = (myVal - 32.0) / 1.8;
        }
    }
}
