using System;

namespace Library
{
    /// <summary>
    /// Each factor is the centreline arc length, on radius + diamBarra/2, minus 2·(radius +
    /// diamBarra), so it can be negative. Angles are in degrees.
    /// </summary>
    public class LengthFactors
    {
        public static double FactorEqual90(double diamBarra, double radioDoblado)
        {
            double factorputaway = (Math.PI * (radioDoblado + diamBarra / 2) / 2) - 2 * (radioDoblado + diamBarra);
            return factorputaway;
        }

        public static double FactorEqual45(double diamBarra, double radioDoblado)
        {
            double factorputaway = (Math.PI * (radioDoblado + diamBarra / 2) * 135 / 180) - 2 * (radioDoblado + diamBarra);
            return factorputaway;
        }

        public static double FactorSup90(double diamBarra, double radioDoblado, double angulo)
        {
            double anguloRad = (Math.PI - (angulo * Math.PI / 180));
            double factorputaway = ((radioDoblado + diamBarra / 2) * anguloRad) - 2 * (radioDoblado + diamBarra) * (Math.Tan(anguloRad / 2));
            return factorputaway;
        }

        public static double FactorInf90(double diamBarra, double radioDoblado, double angulo)
        {
            double anguloRad = (Math.PI - (angulo * Math.PI / 180));
            double factorputaway = ((radioDoblado + diamBarra / 2) * anguloRad) - 2 * (radioDoblado + diamBarra);
            return factorputaway;
        }

        /// <summary>
        /// 180° case. Example diamBarra 0.012, radioEsp 0.05: ≈ 0.0519. It turns negative when
        /// radioEsp &lt; about 0.376·diamBarra.
        /// </summary>
        public static double FactorEqual00(double diamBarra, double radioEsp)
        {
            double factorputaway = (Math.PI * (radioEsp + diamBarra / 2)) - 2 * (radioEsp + diamBarra);
            return factorputaway;
        }

    }
}
