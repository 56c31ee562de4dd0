/*
 * Holds default values for the motor's physical constants as public fields, with S set to five
 * thousandths.
 */
namespace moteurs
{
    internal class classConstantes
    {
        public double inertie = 0.8;
        public double MoMa = 8.0;
        public int N = 5000;
        public double S = 5.0 /1000.0;
        public double visco = 0.1;
        public double resistance = 20.0;
        public double inductance = 3.0;
        public double Bo = 0.8;
        public double NSB = 20.0;
    }
}
