/*
 * Computes a bar's cut length from a shape code by summing its side dimensions and, for some
 * shapes, adding arc lengths or bend corrections from LengthFactors. Three entry points gather
 * inputs from a RebarENT, from one Hashtable or from two Hashtables, and all delegate to the
 * string-and-doubles overload, which switches on the shape code. That core turns unknown codes and
 * exceptions into 0 and rounds to two decimals, and each wrapper rounds the returned value to two
 * decimals again. No state is kept between calls.
 */
using System.Collections;
using System;

namespace Library
{
    public class LengthSumSides
    {
        /// <summary>
        /// Reads values from the entity as stored, without the division by 1000 or the input
        /// rounding that the table overloads apply. Rint is passed as radioDoblado and Rext as
        /// radioEsp.
        /// </summary>
        public static double CalculateLengthSumSides(RebarENT rebarENT)
        {
            // Obtener valores
            String shape = rebarENT.Forma;
            // DiametroNominal, not Diametro, feeds the formulas.
            double diamBarra = rebarENT.DiametroNominal;
            double Rint = rebarENT.RadioDoblado;
            double Rext = rebarENT.RadioEspecial;
            double alfa = rebarENT.Alfa;
            double beta = rebarENT.Beta;
            double gamma = rebarENT.Gamma;
            double A = rebarENT.A;
            double B = rebarENT.B;
            double C = rebarENT.C;
            double D = rebarENT.D;
            double E = rebarENT.E;
            double F = rebarENT.F;
            double G = rebarENT.G;
            double H = rebarENT.H;
            double I = rebarENT.I;
            // Arguments must follow the core's order: diameter, bend radius, special radius, A to
            // I, then the three angles.
            double result = LengthSumSides.CalculateLengthSumSides(shape, diamBarra, Rint, Rext, A, B, C, D, E, F, G, H, I, alfa, beta, gamma);
            return Math.Round(result, 2, MidpointRounding.AwayFromZero);
        }

        public static double CalculateLengthSumSides(Hashtable hashtableProperties)
        {
            // Obtener valores
            String shape = hashtableProperties["Quaviria_SHAPE"].ToString();
            // Lengths are divided by 1000 before rounding, so 12 becomes 0.012. The diameter keeps
            // four decimals, the radii three and the dimensions two. Math.Round here rounds half
            // to even, so 1125 becomes 1.125 and then 1.12, unlike the away-from-zero rounding of
            // the result. String values are parsed with the current culture.
            double diamBarra = Math.Round(Convert.ToDouble(hashtableProperties["DIAMETER_NOMINAL"]) / 1000, 4);
            double Rint = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_R"]) / 1000, 3);
            // Quaviria_DIM_TD fills Rext, passed as radioEsp; Quaviria_DIM_R fills Rint, passed as
            // radioDoblado.
            double Rext = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_TD"]) / 1000, 3);
            // Angles are not scaled, only rounded to two decimals; the formulas treat them as
            // degrees.
            double alfa = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_ANG_S"]), 2);
            double beta = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_ANG_T"]), 2);
            double gamma = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_ANG_U"]), 2);
            double A = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_A"]) / 1000, 2);
            double B = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_B"]) / 1000, 2);
            double C = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_C"]) / 1000, 2);
            double D = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_D"]) / 1000, 2);
            double E = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_E"]) / 1000, 2);
            double F = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_F"]) / 1000, 2);
            double G = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_G"]) / 1000, 2);
            // Dimension H is read from the key Quaviria_DIM_H1.
            double H = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_H1"]) / 1000, 2);
            double I = Math.Round(Convert.ToDouble(hashtableProperties["Quaviria_DIM_I"]) / 1000, 2);
            double result = LengthSumSides.CalculateLengthSumSides(shape, diamBarra, Rint, Rext, A, B, C, D, E, F, G, H, I, alfa, beta, gamma);
            return Math.Round(result, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Same conversion as the single-table overload, except that only the nominal diameter
        /// comes from hashtableDimentions. Shape, radii, angles and A to I, with H again read from
        /// Quaviria_DIM_H1, come from hashtableUserProperties.
        /// </summary>
        public static double CalculateLengthSumSides(Hashtable hashtableDimentions, Hashtable hashtableUserProperties)
        {
            // Obtener valores
            String shape = hashtableUserProperties["Quaviria_SHAPE"].ToString();
            // Null-key and rounding rules match the single-table overload: a missing diameter
            // becomes 0, and diamBarra keeps four decimals.
            double diamBarra = Math.Round(Convert.ToDouble(hashtableDimentions["DIAMETER_NOMINAL"]) / 1000, 4);
            double Rint = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_R"]) / 1000, 3);
            double Rext = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_TD"]) / 1000, 3);
            double alfa = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_S"]), 2);
            double beta = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_T"]), 2);
            double gamma = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_U"]), 2);
            double A = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_A"]) / 1000, 2);
            double B = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_B"]) / 1000, 2);
            double C = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_C"]) / 1000, 2);
            double D = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_D"]) / 1000, 2);
            double E = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_E"]) / 1000, 2);
            double F = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_F"]) / 1000, 2);
            double G = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_G"]) / 1000, 2);
            double H = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_H1"]) / 1000, 2);
            double I = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_I"]) / 1000, 2);
            double result = LengthSumSides.CalculateLengthSumSides(shape, diamBarra, Rint, Rext, A, B, C, D, E, F, G, H, I, alfa, beta, gamma);
            return Math.Round(result, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Chooses a formula by exact, case-sensitive match of forma, so "0a" or " 10" reach the
        /// default. Lengths are used in whatever unit the caller passed, and alfa is taken in
        /// degrees.
        /// </summary>
        public static double CalculateLengthSumSides(string forma, double diamBarra, double radioDoblado, double radioEsp,
            double a, double b, double c, double d, double e, double f, double g, double h, double i,
            double alfa, double beta, double gamma)
        {
            double result;
            // Everything in the switch runs under one try, so any exception it raises gives 0
            // instead of reaching the caller.
            try
            {
                // Holds the half-turn correction for shapes that add it; every case that reads it
                // assigns it first.
                double factorEqual00 = 0;
                // Codes are strings: numeric ones from "10" to "94" with a gap at "32", and
                // two-character codes such as "0A" or "8A".
                switch (forma)
                {
                    case "10":
                        // Straight shapes sum the sides they name: code "11" with a 1.2 and b 0.35
                        // gives 1.55. Dimensions a shape does not name are ignored, whatever their
                        // value.
                        result = a;
                        break;

                    case "11":
                        result = a + b;
                        break;

                    case "12":
                        result = a + b + c;
                        break;

                    case "13":
                        result = a + b + c;
                        break;

                    case "14":
                        result = a + b + c + d + e;
                        break;

                    case "15":
                        // Adds two half-turn corrections from FactorEqual00. With diamBarra 0.012
                        // and radioEsp 0.05 each is about 0.0519, so sides totalling 3.0 give
                        // about 3.1039 before rounding and 3.10 after.
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + d + e + 2 * factorEqual00;
                        break;

                    case "16":
                        result = a + b + c + d + e;
                        break;

                    case "17":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + factorEqual00;
                        break;

                    case "18":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Three sides with two half-turn corrections; code "30" repeats this
                        // formula.
                        result = a + b + c + 2 * factorEqual00;
                        break;

                    case "19":
                        result = a + b + c;
                        break;

                    case "20":
                        result = a + b + c + d;
                        break;

                    case "21":
                        // Side b counts twice here: a 1, b 0.2, c 1 and d 0.5 give 2.9.
                        result = a + 2 * b + c + d;
                        break;

                    case "22":
                        // A full circle on centreline radius a + diamBarra/2 plus the straight b:
                        // a 0.3, diamBarra 0.012 and b 0.1 give 2π·0.306 + 0.1 ≈ 2.0227, rounded
                        // to 2.02.
                        result = 2 * Math.PI * (a + diamBarra / 2) + b;
                        break;

                    case "23":
                        // Every side counts twice, as in "55", "3C" and "3P": a 0.3, b 0.2 and c
                        // 0.1 give 1.2.
                        result = 2 * a + 2 * b + 2 * c;
                        break;

                    case "24":
                        result = a + b + c + d;
                        break;

                    case "25":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "26":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // The same full circle as code "22", with b counted twice and one
                        // FactorEqual00 added.
                        result = 2 * Math.PI * (a + diamBarra / 2) + 2 * b +
                            factorEqual00;
                        break;

                    case "27":
                        result = a + b + c + d;
                        break;

                    case "28":
                        result = a + b + c + d;
                        break;

                    case "29":
                        result = b + 2 * a;
                        break;

                    case "30":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + 2 * factorEqual00;
                        break;

                    case "31":
                        // Multiplies c by the length of one helical turn, the hypotenuse of rise b
                        // and circumference π(a − diamBarra): a 0.5, diamBarra 0.02, b 0.1 and c
                        // 10 give √(0.01 + 2.2739)·10 ≈ 15.11.
                        result = Math.Sqrt(Math.Pow(b, 2) + Math.Pow(Math.PI, 2) * Math.Pow(a - diamBarra, 2)) * c;
                        break;

                    case "33":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = c + d + factorEqual00;
                        break;

                    case "34":
                        result = a + b + c + d + e;
                        break;

                    case "35":
                        // Arc length only: alfa is converted from degrees to radians and
                        // multiplied by the radius radioEsp + diamBarra/2, so alfa 90, radioEsp 1
                        // and diamBarra 0.02 give about 1.59. No straight sides are added.
                        result = ((alfa * Math.PI) / 180) * (radioEsp + diamBarra / 2);
                        break;

                    case "36":
                        result = a + b;
                        break;

                    case "37":
                        result = a + b + c + d + e + f;
                        break;

                    case "38":
                        result = a + b + c + d;
                        break;

                    case "39":
                        result = a + b + c + d + e + f;
                        break;

                    case "40":
                        result = a + b + c;
                        break;

                    case "41":
                        result = a + b + c + d + e;
                        break;

                    case "42":
                        result = a + b + c + d + e + f + g;
                        break;

                    case "43":
                        result = a + b + c + d;
                        break;

                    case "44":
                        // c, d and g count twice and the other sides once; code "3M" uses the same
                        // sum.
                        result = a + b + 2 * c + 2 * d + e + f + 2 * g;
                        break;

                    case "45":
                        result = a + b + c;
                        break;

                    case "46":
                        result = (2 * a + 2 * b + c + d + 2 * e);
                        break;

                    case "47":
                        result = a + b + c + d + e + 2 * f;
                        break;

                    case "48":
                        result = a + b + c + d + e;
                        break;

                    case "49":
                        result = 2 * a + 2 * b + 2 * c + 2 * d;
                        break;

                    case "50":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "51":
                        result = a + b + c + 2 * d;
                        break;

                    case "52":
                        result = a + b + c + d + e;
                        break;

                    case "53":
                        result = a + b + c;
                        break;

                    case "54":
                        result = a + b + c;
                        break;

                    case "55":
                        result = 2 * a + 2 * b + 2 * c;
                        break;

                    case "56":
                        result = a + b + c + d + e + f;
                        break;

                    case "57":
                        result = a + b + c + d;
                        break;

                    case "58":
                        result = a + b + c + d + e;
                        break;

                    case "59":
                        result = a + b + c + d + e;
                        break;

                    case "60":
                        result = (a + 2 * b + c + d + 2 * e);
                        break;

                    case "61":
                        result = (2 * a + 2 * b + c);
                        break;

                    case "62":
                        result = a + b;
                        break;

                    case "63":
                        result = (a + b + c + d + 2 * e);
                        break;

                    case "64":
                        result = a + b + c + d;
                        break;

                    case "65":
                        result = a + b + c;
                        break;

                    case "66":
                        result = a + b + c + d;
                        break;

                    case "67":
                        result = a + b + c + d;
                        break;

                    case "68":
                        result = a + b + c + d;
                        break;

                    case "69":
                        result = a + b + c + d + e;
                        break;

                    case "70":
                        result = a + b + c;
                        break;

                    case "71":
                        result = a + b + c;
                        break;

                    case "72":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + factorEqual00;
                        break;

                    case "73":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + factorEqual00;
                        break;

                    case "74":
                        result = a + b + c + d;
                        break;

                    case "75":
                        result = a + b + c + d;
                        break;

                    case "76":
                        result = a + b + c;
                        break;

                    case "77":
                        result = a + b + c;
                        break;

                    case "78":
                        result = a + b + c + d + e;
                        break;

                    case "79":
                        result = a + b + c + d + e;
                        break;

                    case "80":
                        result = a + b + c + d + e;
                        break;

                    case "81":
                        result = a + b + c + d;
                        break;

                    case "82":
                        result = a + b + c + d + e + f + 2 * g;
                        break;

                    case "83":
                        result = a + b + c + d + e;
                        break;

                    case "84":
                        result = a + b + c + d + e;
                        break;

                    case "85":
                        result = a + b + c + d + e;
                        break;

                    case "86":
                        result = a + b + c + d;
                        break;

                    case "87":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + d + 2 * factorEqual00;
                        break;

                    case "88":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = 2 * a + b + 2 * factorEqual00;
                        break;

                    case "89":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "90":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "91":
                        result = a + b + c + d;
                        break;

                    case "92":
                        result = 2 * a + b + c;
                        break;

                    case "93":
                        result = 2 * a + b + c;
                        break;

                    case "94":
                        result = a + b + c + d + e + f;
                        break;

                    case "0A":
                        // The two arcs, alfa and 180° − alfa, add up to half a turn, so alfa
                        // cancels and the result is a + b + c + π(radioEsp + diamBarra/2) −
                        // radioEsp − diamBarra.
                        result = a + b + c + ((alfa * Math.PI / 180) * (radioEsp + diamBarra / 2)) + (Math.PI - (alfa * Math.PI / 180)) * (radioEsp + diamBarra / 2) - radioEsp - diamBarra;
                        break;

                    case "0E":
                        result = a + b + c + d + e + f + 2 * g;
                        break;

                    case "0F":
                        result = a + b + c + d;
                        break;

                    case "0G":
                        result = 2 * a + 3 * b + c + d + e + f;
                        break;

                    case "0P":
                        // Straight a and d plus an alfa-degree arc on radioEsp plus half the bar.
                        // "0Q" is identical, and "0S" and "0T" drop d.
                        result = a + d + Math.PI / 180 * alfa * (radioEsp + diamBarra / 2);
                        break;

                    case "0Q":
                        result = a + d + Math.PI / 180 * alfa * (radioEsp + diamBarra / 2);
                        break;

                    case "0R":
                        result = a + b + c + d + e + f;
                        break;

                    case "0S":
                        result = a + Math.PI / 180 * alfa * (radioEsp + diamBarra / 2);
                        break;

                    case "0T":
                        result = a + Math.PI / 180 * alfa * (radioEsp + diamBarra / 2);
                        break;

                    case "0W":
                        result = a + b + c + d + e;
                        break;

                    case "0X":
                        result = a + b + c + d + e;
                        break;

                    case "0Y":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Reads a, e, f and g with one half-turn correction; b, c and d do not
                        // enter.
                        result = a + e + f + g + factorEqual00;
                        break;

                    case "0Z":
                        result = a + b;
                        break;

                    case "1A":
                        result = a + b + c;
                        break;

                    case "1B":
                        result = a + b + c;
                        break;

                    case "1C":
                        // With θ = asin((e − 2·diamBarra − 2·radioDoblado) / (2·(radioEsp −
                        // radioDoblado))), this adds an arc of 2θ on radioEsp + diamBarra/2, an
                        // arc of π − 2θ on radioDoblado + diamBarra/2 and sides c and d, then
                        // subtracts twice (radioEsp + diamBarra − (radioEsp − radioDoblado)·cos
                        // θ). Equal radii divide by zero, and a ratio outside −1 to 1 makes Asin
                        // return NaN. Neither case throws, so NaN reaches the result.
                        result = (2 * Math.Asin(((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado))))) * (radioEsp + diamBarra / 2) + (Math.PI - 2 * Math.Asin((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado)))) * (radioDoblado + diamBarra / 2) + d + c - 2 * (radioEsp + diamBarra - (radioEsp - radioDoblado) * Math.Cos(Math.Asin(((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado)))))); break;

                    case "1F":
                        result = a + b + c;
                        break;

                    case "1G":
                        // h is the value the table overloads load from the H1 key.
                        result = a + b + c + d + e + f + 2 * h;
                        break;

                    case "1J":
                        result = a + b + c;
                        break;

                    case "1N":
                        result = a + b + c + e + d;
                        break;

                    case "1Q":
                        result = a + b + c;
                        break;

                    case "1X":
                        result = a + b + c + d + e + f;
                        break;

                    case "2C":
                        result = 2 * a + b + 2 * c;
                        break;

                    case "2N":
                        result = a + b + c + d + e;
                        break;

                    case "2E":
                        result = a + b + c + d;
                        break;

                    case "2G":
                        // FactorEqual45 corrects for a bend whose arc is 135/180 of π on
                        // radioDoblado. Math.PI * 3.0 / 8.0 is a 67.5° arc on the same
                        // centreline radius.
                        double factorEqual45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        // A full circle on a + diamBarra/2, side b, the 67.5° arc, both c legs and
                        // two FactorEqual45 corrections, all for the same bar.
                        result = 2 * Math.PI * (a + diamBarra / 2) + b + Math.PI * 3.0 / 8.0 * (radioDoblado + diamBarra / 2) + 2 * c + 2 * factorEqual45;
                        break;

                    case "2P":
                        result = a + b + c + d + e + f + 2 * g;
                        break;

                    case "2V":
                        result = 2 * a + b + 2 * c;
                        break;

                    case "3A":
                        result = a + b + c + d + e + f + g;
                        break;

                    case "3B":
                        result = a + b + c + d + e + f + g;
                        break;

                    case "3C":
                        result = 2 * a + 2 * b + 2 * c;
                        break;

                    case "3D":
                        result = 2 * a + 2 * b + c;
                        break;

                    case "3E":
                        result = a + b + c;
                        break;

                    case "3F":
                        result = a + b + c;
                        break;

                    case "3G":
                        result = a + b + c;
                        break;

                    case "3L":
                        result = a + b + c + d + e;
                        break;

                    case "3M":
                        result = a + b + 2 * c + 2 * d + e + f + 2 * g;
                        break;

                    case "3N":
                        result = a + b + c + d;
                        break;

                    case "3P":
                        result = 2 * a + 2 * b + 2 * c;
                        break;

                    case "3Q":
                        // The middle term is multiplied by 0, so the result reduces to 2π(a +
                        // diamBarra/2) + 2c + d, and radioDoblado has no effect.
                        result = 2 * Math.PI * (a + diamBarra / 2) + 0 * (radioDoblado + diamBarra / 2) + 2 * c + d;
                        break;

                    case "3R":
                        result = a + b + c + d;
                        break;

                    case "3T":
                        result = a + b + c + d + e;
                        break;

                    case "3V":
                        result = a + b + c + d + e;
                        break;

                    case "3X":
                        result = a + b + c + d + e;
                        break;

                    case "3Y":
                        result = a + b;
                        break;

                    case "4A":
                        result = a + b + c;
                        break;

                    case "4B":
                        result = a + b + c + d;
                        break;

                    case "4F":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "4R":
                        result = a + b + c + d + e;
                        break;

                    case "4T":
                        result = 2 * a + b + c + d + e + f;
                        break;

                    case "4Z":
                        result = a + b + c + d + e + 2 * f;
                        break;

                    case "5H":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "5G":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "5J":
                        result = a + b + c + d + 2 * e;
                        break;

                    case "5O":
                        // Same arc-only formula as code "35".
                        result = ((alfa * Math.PI) / 180) * (radioEsp + diamBarra / 2);
                        break;

                    case "5Y":
                        result = a + b + c + d;
                        break;

                    case "6D":
                        // The arc here uses radioEsp alone, without the half bar diameter that
                        // codes "7I" and "7J" add; "6E" follows the same rule.
                        result = a * 2 + ((alfa * Math.PI / 180) * radioEsp);
                        break;

                    case "6E":
                        result = a + b + ((alfa * Math.PI / 180) * radioEsp);
                        break;

                    case "6F":
                        result = a + b + c + d;
                        break;

                    case "6T":
                        result = a + b + c + d;
                        break;

                    case "7E":
                        result = 2 * a + 2 * b + 2 * c + d;
                        break;

                    case "7F":
                        result = a + b + c + d + e;
                        break;

                    case "7I":
                        // a, b and e plus an alfa-degree arc on radioEsp + diamBarra/2; "7J"
                        // repeats it.
                        result = a + b + e + ((alfa * Math.PI / 180) * (radioEsp + diamBarra / 2));
                        break;

                    case "7J":
                        result = a + b + e + ((alfa * Math.PI / 180) * (radioEsp + diamBarra / 2));
                        break;

                    case "7M":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Reads side i, which only this case and "7N" use, plus one half-turn
                        // correction.
                        result = a + b + c + i + factorEqual00;
                        break;

                    case "7N":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Side i and the half-turn correction each count twice here, where "7M"
                        // counts each once.
                        result = a + b + c + d + e + 2 * i + 2 * factorEqual00;
                        break;

                    case "7O":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + d + e + 2 * factorEqual00;
                        break;

                    case "7P":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Reads g rather than e, with one half-turn correction.
                        result = a + b + c + d + g + factorEqual00;
                        break;

                    case "7S":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        result = a + b + c + d + e;
                        break;

                    case "7T":
                        result = a + b + c + d + e + f;
                        break;

                    case "7U":
                        result = 2 * a + b + c + d + e + f;
                        break;

                    case "7V":
                        result = 2 * a + 2 * b + 2 * c + d;
                        break;

                    case "7Y":
                        result = a + b + c + d + e;
                        break;

                    case "7Z":
                        result = 2 * a + b + c + d + e + f;
                        break;

                    case "8A":
                        factorEqual00 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Last listed code: like "15" and "7O", five sides plus two half-turn
                        // corrections.
                        result = a + b + c + d + e + 2 * factorEqual00;
                        break;

                    default:
                        // Codes with no case, such as "32", an empty string or null, give 0, the
                        // same value as a real zero length.
                        result = 0;
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception raised while evaluating the switch is swallowed and reported as 0,
                // the same value an unknown code gives.
                result = 0;
            }

            // Rounds half away from zero to two decimals, so 15.1127 becomes 15.11; NaN passes
            // through unchanged.
            return Math.Round(result, 2, MidpointRounding.AwayFromZero);
        }

    }
}
