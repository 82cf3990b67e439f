/*
 * Static formulas give a length correction for a bent bar: an arc on the centreline radius (bend
 * radius plus half the diameter) minus straight lengths based on bend radius plus full diameter.
 * They keep no state, so calls can come in any order.
 */
using System;

namespace Library
{
    public class LengthFactors
    {
        public static double FactorEqual90(double diamBarra, double radioDoblado)
        {
            return (Math.PI * (radioDoblado + diamBarra / 2) / 2) - 2 * (radioDoblado + diamBarra);
        }

        public static double FactorEqual45(double diamBarra, double radioDoblado)
        {
            return (Math.PI * (radioDoblado + diamBarra / 2) * 135 / 180) - 2 * (radioDoblado + diamBarra);
        }

        public static double FactorSup90(double diamBarra, double radioDoblado, double angulo)
        {
            // angulo is in degrees and the arc spans its supplement, so 120 gives π/3.
            double anguloRad = (Math.PI - (angulo * Math.PI / 180));
            return ((radioDoblado + diamBarra / 2) * anguloRad) - 2 * (radioDoblado + diamBarra) * (Math.Tan(anguloRad / 2));
        }

        public static double FactorInf90(double diamBarra, double radioDoblado, double angulo)
        {
            double anguloRad = (Math.PI - (angulo * Math.PI / 180));
            return ((radioDoblado + diamBarra / 2) * anguloRad) - 2 * (radioDoblado + diamBarra);
        }

        public static double FactorEqual00(double diamBarra, double radioEsp)
        {
            // Half-turn: diamBarra 0.012 and radioEsp 0.05 give π·0.056 − 0.124 ≈ 0.0519.
            return (Math.PI * (radioEsp + diamBarra / 2)) - 2 * (radioEsp + diamBarra);
        }

    }
}
