/*
 * Computes the length of a bent bar from a shape code, its diameter, two bend radii, three bend
 * angles and up to nine straight dimensions, and builds a short text code from diameter, shape and
 * length. The length entry points read their inputs from a RebarENT, from one Hashtable, or from
 * two Hashtables. The Hashtable versions divide the table values by 1000 and round them. All three
 * call the sixteen-argument CalculateLength and round its result to two decimals. That method
 * rounds the angles to whole degrees and picks a formula by shape code. Each formula adds straight
 * dimensions to bend terms from LengthFactors or to arc lengths computed in place.
 */
using System;
using System.Collections;
using System.Linq;

namespace Library
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state and can be made in any
    /// order.
    /// </summary>
    public class LengthBrabetec
    {
        #region StirrupCode
        /// <summary>
        /// Creates the brabetec code for stirrups from diameter long brabetec and shape
        /// </summary>
        public static string CodigoBrabetec(double diameter, string shape, double longBrabetec)
        {
            // The switch below compares doubles for exact equality, so the diameter is first
            // rounded to four decimals. A computed 0.0130000001 then matches the 0.013 case. A
            // value that still differs at the fourth decimal, such as 0.0131, matches no case.
            diameter = Math.Round(diameter, 4);

            string diametroBrabetec = null;
            // Math.Round without a MidpointRounding argument rounds halves to even. A length of
            // 2.5 becomes "250", but 0.125 gives 12.5, which becomes "12" rather than "13". A
            // whole number prints with no decimal separator.
            string longitudBrabetec = Math.Round(longBrabetec * 100, 0).ToString();

            // An unmatched diameter leaves diametroBrabetec null. Concatenating null gives an
            // empty string, so the code then starts directly with the shape.
            switch (diameter)
            {
                case 0.0065:
                    diametroBrabetec = "A";
                    break;
                case 0.0086:
                    diametroBrabetec = "B";
                    break;
                case 0.0103:
                    diametroBrabetec = "C";
                    break;
                case 0.013:
                    diametroBrabetec = "I";
                    break;
                case 0.0137:
                    diametroBrabetec = "D";
                    break;
                case 0.0173:
                    diametroBrabetec = "E";
                    break;
                case 0.021:
                    diametroBrabetec = "F";
                    break;
                case 0.0279:
                    diametroBrabetec = "G";
                    break;
                case 0.0394:
                    diametroBrabetec = "H";
                    break;
                default:
                    break;
            }
            // With diameter 0.013, shape "11" and length 2.5 the result is "I" + "11" + "250" =
            // "I11250". No separator is inserted, so the parts can only be told apart by their
            // known widths.
            return diametroBrabetec + shape + longitudBrabetec;
        }
        /// <summary>
        /// The caller supplies the diameter part as text, and it is used unchanged, with no
        /// rounding or lookup. A null or empty string adds nothing. The length part is formatted
        /// exactly as in the double overload.
        /// </summary>
        public static string CodigoBrabetec(string stringDiameter, string shape, double longBrabetec)
        {
            string longitudBrabetec = Math.Round(longBrabetec * 100, 0).ToString();

            return stringDiameter + shape + longitudBrabetec;
        }

        #endregion
        #region LengthCalculation

        /// <summary>
        /// The entity's values go into the formula without the division by 1000 or the per-field
        /// rounding done by the Hashtable overloads. They reach the formula in whatever units and
        /// precision the entity holds.
        /// </summary>
        public static double CalculateLength(RebarENT rebarENT)
        {
            string shape = rebarENT.Forma;
            double diamBarra = rebarENT.DiametroNominal;
            double radioDoblado = rebarENT.RadioDoblado;
            double radioEsp = rebarENT.RadioEspecial;
            double alfa = rebarENT.Alfa;
            double beta = rebarENT.Beta;
            double gamma = rebarENT.Gamma;
            double dimA = rebarENT.A;
            double dimB = rebarENT.B;
            double dimC = rebarENT.C;
            double dimD = rebarENT.D;
            double dimE = rebarENT.E;
            double dimF = rebarENT.F;
            double dimG = rebarENT.G;
            double dimH = rebarENT.H;
            double dimI = rebarENT.I;

            double length = CalculateLength(shape, diamBarra,
                radioDoblado, radioEsp,
                dimA, dimB, dimC, dimD,
                dimE, dimF, dimG, dimH, dimI,
                alfa, beta, gamma);
            // Rounding away from zero differs from the default only on exact halves. For example,
            // 1.125 becomes 1.13 here, while banker's rounding would give 1.12.
            return Math.Round(length, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// CalculateLength. New algorithm uses hashtable with all attributes.
        /// </summary>
        /// <param name="hashtableProperties">Hastable containing all attributes (dimentions) the shape
        /// of the bar contains.</param>
        /// <returns>Calculated Length in meters</returns>
        public static double CalculateLength(Hashtable hashtableProperties)
        {
            // A missing "SHAPE" key gives null, and calling ToString on it throws a
            // NullReferenceException. This happens outside the try block of the core method, so
            // the exception reaches the caller instead of turning into a length of 0.
            string shape = hashtableProperties["SHAPE"].ToString();
            double diamBarra = Math.Round(Convert.ToDouble(hashtableProperties["DIAMETER_NOMINAL"])/1000, 4);

            // Radii are kept to whole millimeters. For example, 37.6 mm becomes 0.038 m. The
            // special radius is read from "DIM_TD", as "Quaviria_DIM_TD" is in the two-table
            // overload.
            double radioDoblado = Math.Round(Convert.ToDouble(hashtableProperties["DIM_R"])/1000,3);
            double radioEsp = Math.Round(Convert.ToDouble(hashtableProperties["DIM_TD"])/1000,3);
            
            // Angles are not divided by 1000, so the table must hold them in degrees; the formulas
            // convert them with π/180. The core rounds them again to whole degrees, so 22.46
            // becomes 22.46 here and then 22.
            double alfa = Math.Round(Convert.ToDouble(hashtableProperties["ANG_S"]),2);
            double beta = Math.Round(Convert.ToDouble(hashtableProperties["ANG_T"]),2);
            double gamma = Math.Round(Convert.ToDouble(hashtableProperties["ANG_U"]),2);
            
            // Straight dimensions keep two decimals after division, that is whole hundredths. For
            // example, 1234 becomes 1.234 and then 1.23, and 1236 becomes 1.24. Finer detail in
            // the table is lost before any formula sees it.
            double dimA = Math.Round(Convert.ToDouble(hashtableProperties["DIM_A"])/1000, 2);
            double dimB = Math.Round(Convert.ToDouble(hashtableProperties["DIM_B"]) / 1000, 2);
            double dimC = Math.Round(Convert.ToDouble(hashtableProperties["DIM_C"]) / 1000, 2);
            double dimD = Math.Round(Convert.ToDouble(hashtableProperties["DIM_D"]) / 1000, 2);
            double dimE = Math.Round(Convert.ToDouble(hashtableProperties["DIM_E"]) / 1000, 2);
            double dimF = Math.Round(Convert.ToDouble(hashtableProperties["DIM_F"]) / 1000, 2);
            double dimG = Math.Round(Convert.ToDouble(hashtableProperties["DIM_G"]) / 1000, 2);
            // The key for h is "DIM_H1", not "DIM_H".
            double dimH = Math.Round(Convert.ToDouble(hashtableProperties["DIM_H1"]) / 1000, 2);
            double dimI = Math.Round(Convert.ToDouble(hashtableProperties["DIM_I"]) / 1000, 2);

            // The argument order must match the core signature: dimensions a to i first, then
            // alfa, beta and gamma. Swapping groups still compiles but mixes the values up without
            // any error.
            double length = CalculateLength(shape, diamBarra,
                radioDoblado, radioEsp, 
                dimA, dimB, dimC, dimD, 
                dimE, dimF, dimG, dimH, dimI,
                alfa, beta, gamma);
            // The straight parts are already rounded to hundredths, but the bend terms and arcs
            // are not. The sum can therefore have any precision until this final rounding away
            // from zero.
            return Math.Round(length, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// CalculateLength. Takes the nominal diameter from one hashtable and the shape,
        /// radii, angles and dimentions of the bar from another hashtable.
        /// </summary>
        /// <param name="hashtableDimentions">Hastable containing the nominal diameter of the bar.</param>
        /// <param name="hashtableUserProperties">Hastable containing the shape, radii, angles and dimentions of the bar.</param>
        /// <returns>Calculated Length in meters</returns>
        public static double CalculateLength(Hashtable hashtableDimentions, Hashtable hashtableUserProperties)
        {
            // Shape comes from the user table, but the diameter comes from the dimension table. A
            // missing "Quaviria_SHAPE" key throws before the guarded calculation.
            string shape = hashtableUserProperties["Quaviria_SHAPE"].ToString();
            double diamBarra = Math.Round(Convert.ToDouble(hashtableDimentions["DIAMETER_NOMINAL"]) / 1000, 4);

            // Radii are kept to whole millimeters. The special radius uses the key "Quaviria_DIM_TD".
            double radioDoblado = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_R"])/ 1000, 3);
            double radioEsp = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_TD"])/ 1000, 3);

            // Angles are read in degrees and kept to two decimals here. The core then rounds them
            // to whole degrees.
            double alfa = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_S"]), 2);
            double beta = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_T"]), 2);
            double gamma = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_ANG_U"]), 2);

            // Each dimension is divided by 1000 and kept to two decimals. Any "Quaviria_DIM_*" key
            // that is missing becomes 0, so that segment simply drops out of the sum.
            double dimA = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_A"]) / 1000, 2);
            double dimB = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_B"]) / 1000, 2);
            double dimC = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_C"]) / 1000, 2);
            double dimD = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_D"]) / 1000, 2);
            double dimE = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_E"]) / 1000, 2);
            double dimF = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_F"]) / 1000, 2);
            double dimG = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_G"]) / 1000, 2);
            double dimH = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_H1"]) / 1000, 2);
            double dimI = Math.Round(Convert.ToDouble(hashtableUserProperties["Quaviria_DIM_I"]) / 1000, 2);

            double length = CalculateLength(shape, diamBarra,
                radioDoblado, radioEsp,
                dimA, dimB, dimC, dimD,
                dimE, dimF, dimG, dimH, dimI,
                alfa, beta, gamma);
            // The result is rounded to two decimals away from zero, as in the other wrappers. A
            // shape the core does not recognise, or an exception inside its guarded block, still
            // gives 0 here.
            return Math.Round(length, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Returns the unrounded length for one shape code. The wrappers pass diamBarra, the radii
        /// and the dimensions in the same unit, and alfa, beta and gamma in degrees. Each branch
        /// adds straight dimensions, often with multipliers, to bend terms from LengthFactors or to
        /// arcs of the form angle in radians × (radius + diamBarra / 2).
        /// </summary>
        public static double CalculateLength(string forma, double diamBarra,
                                           double radioDoblado, double radioEsp,
                                           double a, double b, double c, double d,
                                           double e, double f, double g, double h,
                                           double i,
                                           double alfa, double beta, double gamma)
        {
            // Angles become whole degrees with the default rounding, which rounds halves to even:
            // 22.5 becomes 22 and 23.5 becomes 24. Every LengthFactors call and every in-place arc
            // formula receives these rounded values.
            alfa = Math.Round(alfa, 0);
            beta = Math.Round(beta, 0);
            gamma = Math.Round(gamma, 0);

            // Every case, the default and the catch assign longitudBarra, so it is definitely
            // assigned at the return.
            double longitudBarra;
            // Arithmetic on doubles does not throw. Math.Sqrt of a negative number and Math.Asin
            // outside −1..1 return NaN, and division by zero gives an infinity. So an exception
            // caught here can only come from a LengthFactors call. That outcome and an unknown
            // shape both give 0, and a caller cannot tell them apart.
            try
            {
                double radAngle;
                // All partial terms start at 0, and each case assigns only the ones its formula
                // uses. Variable names such as long45 or longInf90 do not fix which LengthFactors
                // method fills them; each case decides that.
                double long45 = 0.0;
                double long90 = 0.0;
                double longEsp90 = 0.0; //este es el correspondiente a la longitud de la parte de las barras empleadas para esp. geometricos, con ángulo 90.
                double longEsp0 = 0.0; //este es el correspondiente a la longitud de la parte de las barras empleadas para esp. geometricos, con ángulo 0.
                double longSup90 = 0.0;
                double longInf90 = 0.0;
                double q1 = 0.0;	//factores de longitud
                double q2 = 0.0;
                double q3 = 0.0;
                double q4 = 0.0;
                double q5 = 0.0;
                double long22A5 = 0.0;
                double long30A = 0.0;
                double long195 = 0.0;
                double long185 = 0.0;
                // The shape must match a case label exactly, including letter case, so "0a" does
                // not match "0A". A null forma matches no label and goes to default, giving 0.
                switch (forma)
                {
                    case "10": //STD210
                        // A straight bar: only a counts, and the diameter, radii and angles are
                        // ignored.
                        longitudBarra = a;
                        break;
                    case "11": //STD211
                        // For a = 1.2 and b = 0.3 the result is 1.5 plus one FactorEqual90 term
                        // for the bend radius.
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + long90;
                        break;
                    case "12": //MAS212
                        // Shapes 12, 13, 40, 70 and 71 use this same formula, so changing one case
                        // leaves the others as they are.
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "13": //MAS213
                         long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "14": //MAS214
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // longSup90 and q2 come from the same FactorSup90 method with different
                        // angles, alfa and beta. They are equal only when the two rounded angles
                        // are equal. Shapes 41, 83 and 84 repeat this formula exactly.
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "15": //MAS215		
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // long45 here holds a FactorEqual00 result computed with the special
                        // radius, while long90 uses the bend radius.
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * long45;
                        break;
                    case "16": //STD216
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Four bends of the same kind, each using the bend radius. Shape 48 has
                        // the same formula.
                        longitudBarra = a + b + c + d + e + 4 * long90;
                        break;
                    case "17": //MAS217
                        // This is the only bend term, computed with the special radius. Shape 18
                        // adds c and a second such term; shape 30 repeats 18.
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + long45;
                        break;
                    case "18": //MAS218
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + 2 * long45;
                        break;
                    case "19": //ADDITIONAL
                        // The angled bends use radioEsp here, while shape 20 uses radioDoblado
                        // with one more leg and a third angle.
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + longSup90 + q2;
                        break;
                    case "20": //STD220
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // Each of the three angles gives its own FactorSup90 term, computed with
                        // the bend radius.
                        q3 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + longSup90 + q2 + q3;
                        break;
                    case "21": //MAS221
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // The straight dimension b is counted twice, with four equal bend terms.
                        longitudBarra = a + 2 * b + c + d + 4 * long90;
                        break;
                    case "22": //STD222
                        // The circle is measured through the bar's centre: with a = 0.2 and
                        // diamBarra = 0.02, 2π × 0.21 ≈ 1.3195. Adding b = 0.3 gives about 1.6195,
                        // which the wrappers round to 1.62. No LengthFactors term is used.
                        longitudBarra = 2 * Math.PI * (a + diamBarra / 2.0) + b;
                        break;
                    case "23": //MAS223
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Each straight dimension counts twice, with three 90 terms and two
                        // FactorEqual45 terms, all on the bend radius.
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longitudBarra = 2 * (a + b + c) + 3 * long90 + 2 * long45;
                        break;
                    case "24": //MAS223
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Shapes 74 and 75 repeat this formula; the two FactorSup90 terms both use
                        // alfa.
                        longitudBarra = a + b + c + d + long90 + 2 * longSup90;
                        break;
                    case "25": //MAS225 
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Shape 89 uses this identical formula. e and the two FactorInf90 terms
                        // each count twice.
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + 2 * e + longSup90 + 2 * longInf90 + 2 * q2;
                        break;
                    case "26": //MAS226
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // The circle term works as in shape 22, here with b counted twice and one
                        // FactorEqual00 term on the special radius.
                        longitudBarra = (a + diamBarra / 2.0) * 2 * Math.PI + 2 * b + long45;
                        break;
                    case "27": //MAS227
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Shape 28 repeats this formula with three bends on the bend radius.
                        longitudBarra = a + b + c + d + 3 * long90;
                        break;
                    case "28": //MAS228
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + 3 * long90;
                        break;
                    case "29": //MAS229
                        // The value under the square root is positive only when radioEsp −
                        // radioDoblado exceeds radioDoblado + diamBarra; otherwise q1 is NaN. For
                        // radioDoblado = 0.05, diamBarra = 0.02 and radioEsp = 0.2: 0.15² − 0.07²
                        // = 0.0176, its root is about 0.1327, and q1 = atan(0.07 / 0.1327) ≈
                        // 0.4856 rad.
                        q1 = Math.Atan((radioDoblado + diamBarra) / (Math.Sqrt(Math.Pow((radioEsp - radioDoblado), 2) - Math.Pow(radioDoblado + diamBarra, 2))));
                        // Continuing with a = 0.5 and alfa = 180: the straight legs give 2 × (0.5
                        // − 0.07) = 0.86. The half turn gives π × 0.06 ≈ 0.1885, and the tangent
                        // part gives 0.06 × 2 × 0.4856 ≈ 0.0583. The special arc gives (π −
                        // 0.9712) × 0.21 ≈ 0.4558. The total is about 1.5626, which rounds to
                        // 1.56.
                        longitudBarra = 2 * (a - (radioDoblado + diamBarra)) +  //---longitud de los tramos rectos
                            Math.PI * (radioDoblado + diamBarra / 2.0) + //---longitud del botón de aprovisionamiento
                            (radioDoblado + diamBarra / 2.0) * 2 * q1 +  //longitud de la parte en recta del gancho, junto al botón de aprovisionamiento
                                                    (alfa * Math.PI / 180 - 2 * q1) * (radioEsp + diamBarra / 2.0);	//---longitud de la parte del gancho curvilinia correspondiente a los radios especiales.
                        break;
                    case "30": //MAS230
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + 2 * long45;
                        break;
                    case "31": //CYE231
                        // The expression is the length of one turn of a helix with pitch b and
                        // centreline diameter a − diamBarra, multiplied by c. For a = 0.5,
                        // diamBarra = 0.02, b = 0.1 and c = 3: π × 0.48 ≈ 1.508, √(0.01 + 2.274) ≈
                        // 1.511, and times 3 gives about 4.534.
                        longitudBarra = (Math.Sqrt(Math.Pow(b, 2) + Math.Pow(Math.PI, 2) * Math.Pow(a - diamBarra, 2))) * c;
                        break;
                    case "33": //MAS233
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Only c and d are used, with one FactorEqual00 term on the special
                        // radius; a and b do not affect this shape.
                        longitudBarra = c + d + long45;
                        break;
                    case "34": //MAS234
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Two FactorSup90 terms, both with alfa, plus two 90 terms. Shapes 78, 79
                        // and 80 repeat this formula.
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longSup90;
                        break;
                    case "35": //SFC235
                        // Only an arc is used: for alfa = 90, radioEsp = 0.5 and diamBarra = 0.02,
                        // (π/2) × 0.51 ≈ 0.801. Shape 5O uses the same formula, and no straight
                        // dimension is added.
                        longitudBarra = (alfa * Math.PI / 180.0) * (radioEsp + diamBarra / 2.0);
                        break;
                    case "36": //SFC236                 
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Two legs joined by one FactorSup90 bend at alfa on the bend radius.
                        longitudBarra = a + b + longSup90;
                        break;
                    case "37": //STD237
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // The 90 term and the alfa term each count twice, and the beta bend counts
                        // once as FactorInf90.
                        longitudBarra = a + b + c + d + e + f + 2 * long90 + longInf90 + 2 * longSup90;
                        break;
                    case "38": //STD238
                        // Here q1 holds a FactorSup90 result for gamma, unlike shapes 29 and 0J,
                        // where it holds an angle in radians.
                        q1 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + q1 + longSup90 + q2;
                        break;
                    case "39": //MAS239
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Five bends on the bend radius; shape 0R has the same formula.
                        longitudBarra = a + b + c + d + e + f + 5 * long90;
                        break;
                    case "40": //MAS240
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "41": //STD241
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "42": //STD242
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // All seven dimensions count once, and each of the three kinds of bend
                        // term counts twice, on the bend radius.
                        longitudBarra = a + b + c + d + e + f + g + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "43": //STD243
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + q2 + long90 + longSup90;
                        break;
                    case "44": //STD244
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q1 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        // longSup90 counts seven times and c, d and g twice each. Shape 3M has the
                        // same structure but uses the special radius for every bend.
                        longitudBarra = a + b + 2 * c + 2 * d + e + f + 2 * g + 7 * longSup90 + longInf90 + q1;
                        break;
                    case "45": //MAS245
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // One bend on each radius: long90 uses radioDoblado and longEsp90 uses
                        // radioEsp, both through FactorEqual90.
                        longEsp90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + c + long90 + longEsp90;
                        break;
                    case "46": //MAS246
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        // a, b and e count twice, with a single 90 term and doubled alfa, beta and
                        // 45 terms.
                        longitudBarra = 2 * a + 2 * b + c + d + 2 * e + long90 + 2 * longSup90 + 2 * q2 + 2 * long45;
                        break;
                    case "47": //MAS247
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + e + 2 * f + 2 * long90 + longSup90 + q2 + 2 * long45;
                        break;
                    case "48": //MAS248
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + e + 4 * long90;
                        break;
                    case "49": //ADDITIONAL
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        // Every straight dimension counts twice. The alfa term counts four times,
                        // the beta term once, and the gamma term twice as a FactorInf90 term.
                        longitudBarra = 2 * a + 2 * b + 2 * c + 2 * d + 4 * longSup90 + q2 + 2 * q3;
                        break;
                    case "50": //MAS250
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // q4 holds a FactorInf90 result for alfa, while q2 holds a FactorSup90
                        // result for beta.
                        q4 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + 2 * e + long90 + q2 + q4 + 2 * long45;
                        break;
                    case "51": //ADDITIONAL
                        q4 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        // All three angle terms are FactorInf90 terms on the bend radius, with d
                        // and the gamma term doubled.
                        longitudBarra = a + b + c + 2 * d + q4 + longInf90 + 2 * q3;
                        break;
                    case "52": //STD252
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Both angle terms and no straight dimension are doubled.
                        longitudBarra = a + b + c + d + e + 2 * q2 + 2 * longSup90;
                        break;

                    case "53": //MAS253
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Shapes 76 and 77 repeat this formula.
                        longitudBarra = a + b + c + long90 + longSup90;
                        break;
                    case "54": //MAS254
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + longInf90 + longSup90;
                        break;
                    case "55": //MAS255		
                        q4 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        // The three straight dimensions count twice. The alfa and gamma terms use
                        // FactorInf90 and count twice, and the beta term uses FactorSup90 and
                        // counts once.
                        longitudBarra = 2 * a + 2 * b + 2 * c + 2 * q4 + q2 + 2 * q3;
                        break;
                    case "56": //MAS256
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + f + 3 * long90 + longSup90 + q2;
                        break;
                    case "57": //MAS257
                        
                        // All three bend terms use the special radius, and their values depend
                        // only on the angles passed in, not on the variable names.
                        long22A5 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        long30A = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        long195 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        longitudBarra = a + b + c + d + long22A5 + long30A + long195;
                        break;
                    case "58": //MAS258
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + e + 2 * longSup90 + q2 + q3;
                        break;
                    case "59": //MAS259
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q4 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + e + longSup90 + q4 + q2 + q3;
                        break;
                    case "60": //MAS260 
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // b and e count twice. alfa gives a FactorInf90 term and beta a doubled
                        // FactorSup90 term.
                        longitudBarra = a + 2 * b + c + d + 2 * e + long90 + longInf90 + 2 * longSup90;
                        break;
                    case "61": //MAS261
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = 2 * a + 2 * b + c + 2 * longSup90 + 2 * q2;
                        break;
                    case "62": //MAS262
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        // Two legs with one FactorInf90 bend at alfa.
                        longitudBarra = a + b + longInf90;
                        break;
                    case "63": //MAS263
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q3 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + 2 * e + 2 * longSup90 + q2 + 2 * q3;
                        break;
                    case "64": //MAS264
                        q3 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Same structure as shape 2E, but with the bend radius instead of the
                        // special radius.
                        longitudBarra = a + b + c + d + q3 + longInf90 + longSup90;
                        break;
                    case "65": //MAS265
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + longSup90 + q2;
                        break;
                    case "66": //MAS266
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longEsp90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        // Two bends on the bend radius and one on the special radius.
                        longitudBarra = a + b + c + d + longEsp90 + 2 * long90;
                        break;
                    case "67": //MAS267
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + long90 + longSup90 + q2;
                        break;
                    case "68": //MAS268
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + 2 * long90 + longSup90;
                        break;
                    case "69": //MAS269
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + long90 + 2 * longSup90 + q2;
                        break;
                    case "70": //MAS270
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "71": //MAS271
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "72": //MAS272
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // q3 holds a FactorEqual00 term on the special radius. Shape 73 repeats
                        // this formula.
                        q3 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + longSup90 + q3;
                        break;
                    case "73": //MAS273
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q3 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + longSup90 + q3;
                        break;
                    case "74": //MAS274
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + long90 + 2 * longSup90;
                        break;
                    case "75": //MAS275
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + long90 + 2 * longSup90;
                        break;
                    case "76": //MAS276
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + long90 + longSup90;
                        break;
                    case "77": //MAS277
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + long90 + longSup90;
                        break;
                    case "78": //STD278
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longSup90;
                        break;
                    case "79": //MAS279
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longSup90;
                        break;
                    case "80": //MAS280
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longSup90;
                        break;
                    case "81": //MAS281
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // longInf90 here holds a FactorSup90 result for beta, and the FactorInf90
                        // term is q2 for gamma.
                        longInf90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + longSup90 + longInf90 + q2;
                        break;
                    case "82": //MAS282
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // longInf90 again holds a FactorSup90 result, so all three angle terms
                        // here are FactorSup90 terms, each doubled, with g doubled too.
                        longInf90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + e + f + 2 * g + 2 * longSup90 + 2 * longInf90 + 2 * q2;
                        break;
                    case "83": //MAS283
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "84": //MAS284
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "85": //MAS285	
                        // All angle terms use the special radius: two FactorSup90 terms at alfa
                        // and two FactorInf90 terms at beta.
                        q4 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        long30A = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + d + e + 2 * q4 + 2 * long30A;
                        break;
                    case "86": //MAS286
                        long30A = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        // long90 here uses the special radius, not the bend radius.
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        q4 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longitudBarra = a + b + c + d + long30A + long90 + q4;
                        break;
                    case "87": //MAS287
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + d + long90 + 2 * long45;
                        break;
                    case "88": //MAS288
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // a counts twice, plus two FactorEqual00 terms on the special radius.
                        longitudBarra = 2 * a + b + 2 * long45;
                        break;
                    case "89":
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + 2 * e + longSup90 + 2 * longInf90 + 2 * q2;
                        break;
                    case "90": //ADDITIONAL
                        // The angle terms use the special radius, while the two FactorEqual45
                        // terms use the bend radius.
                        q4 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, gamma);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + 2 * e + q4 + longInf90 + q2 + 2 * long45;
                        break;
                    case "91": //MAS291
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + 2 * long90 + long45;
                        break;
                    case "92": //MAS292
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // Shape 93 repeats this formula, with a doubled.
                        longitudBarra = 2 * a + b + c + 2 * long90 + longSup90;
                        break;
                    case "93": //MAS293
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = 2 * a + b + c + 2 * long90 + longSup90;
                        break;
                    case "94": //STD294
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // longInf90 holds a FactorSup90 result for gamma, so all three angle terms
                        // are FactorSup90 terms.
                        longInf90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + e + f + 2 * long90 + longSup90 + q2 + longInf90;
                        break;
                    default:
                        // Placing default among the cases does not change matching: it runs only
                        // when no label equals forma. The result is 0, the same value the catch
                        // produces.
                        longitudBarra = 0;
                        break;
                    case "0A": //CYE0-A
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // The two arc terms always add up to π × (radioEsp + diamBarra / 2), so
                        // alfa does not change the result. For radioEsp = 0.3 and diamBarra =
                        // 0.02: π × 0.31 − 0.3 − 0.02 ≈ 0.654, plus a, b, c and one 90 term.
                        longitudBarra = a + b + c + long90 + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0) + (Math.PI - alfa * Math.PI / 180.0) * (radioEsp + diamBarra / 2.0) - (radioEsp) - (diamBarra);
                        break;
                    case "0E": //CYE0-E
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // g counts twice, with five 90 terms and two 45 terms on the bend radius.
                        longitudBarra = a + b + c + d + e + f + 2 * g + 5 * long90 + 2 * long45;
                        break;
                    case "0F": //CYE0-F
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + 2 * long90 + longSup90;
                        break;
                    case "0G": //CYE0-G
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = 2 * a + 3 * b + c + d + e + f + 6 * longSup90 + 2 * q2;
                        break;
                    case "0J": //CYE0-J                             
                        // The Asin argument must stay within −1..1, and radioEsp must differ from
                        // radioDoblado; otherwise q1 is NaN or comes from an infinity. For b =
                        // 0.5, diamBarra = 0.02, radioDoblado = 0.05 and radioEsp = 0.3: (0.5 −
                        // 0.04 − 0.1) / 0.5 = 0.72, so q1 ≈ 0.8038 rad.
                        q1 = Math.Asin((b - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado)));
                        // Continuing with a = 0.6 and alfa = 0: the special arc is 0.31 × 2 ×
                        // 0.8038 ≈ 0.4984. The rest is 2 × (0.53 + (π − 0.8038) × 0.06) ≈ 1.3405.
                        // The total is about 1.839, which rounds to 1.84.
                        longitudBarra = (radioEsp + diamBarra / 2.0) * 2 * q1 + //Longitud de la parte del gancho que corresponde a los radios especiales.                        
                            2 * (a - diamBarra - radioDoblado + (-q1 + Math.PI + alfa * Math.PI / 180.0) * (radioDoblado + diamBarra / 2.0)); //longitud de los tramos rectos + longitud de la parte curva del gancho correspondiente al radio-doblado.
                        break;                 
                    case "0L": //CYE0-L
                        // beta is converted to radians before its cosine is taken. The Asin
                        // argument must stay within −1..1, or q1 becomes NaN.
                        q1 = Math.Asin((b - (radioDoblado + diamBarra) * Math.Cos((beta * Math.PI / 180.0)))
                            / ((2 * (radioEsp - radioDoblado)) + (radioDoblado + diamBarra)));
                        // a is the only straight dimension. The special arc spans 2 × q1, and the
                        // bend-radius arc spans π/2 minus beta minus q1.
                        longitudBarra = a + q1 * 2 * (diamBarra / 2.0 + radioEsp) + (Math.PI / 2 - beta * Math.PI / 180.0 - q1) * (radioDoblado + diamBarra / 2.0);
                        break;
                    case "0P": //CYE0-P
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // A single arc at alfa on the special radius, with a, d and two 90 bends.
                        // Shape 0Q has the same formula, and neither reads b or c.
                        longitudBarra = a + d + 2 * long90 + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0);
                        break;
                    case "0Q": //CYE0-Q
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + d + 2 * long90 + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0);
                        break;
                    case "0R": //CYE0-R 
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + b + c + d + e + f + 5 * long90;
                        break;
                    case "0S": //CYE0-S
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Shape 0T has the same formula: one leg, an arc at alfa on the special
                        // radius, and one 90 bend.
                        longitudBarra = a + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0) + long90;
                        break;
                    case "0T": //CYE0-T
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longitudBarra = a + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0) + long90;
                        break;
                    case "0W": //CYE0-W
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longEsp90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        // Two bends on each radius, with all five dimensions a to e.
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longEsp90;
                        break;
                    case "0X": //CYE0-X
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longEsp90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longEsp90 + longSup90;
                        break;
                    case "0Y": //CYE0-Y
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Only a, e, f and g are used, so b, c and d do not affect this shape.
                        longitudBarra = a + e + f + g + long45 + 2 * long90;
                        break;
                    case "0Z": //CYE0-Z
                        // long90 here uses the special radius.
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + long90;
                        break;
                    case "1A": //CYE1-A
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        // Shape 1B repeats this formula, with both bends on the special radius.
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "1C": //CYE1-C
                        // The same Asin as shape 0J is used, but with e instead of b, and it is
                        // evaluated three times inline with the same validity limits. Here d and c
                        // are straight dimensions, not the diameter. The last term subtracts twice
                        // (radioEsp + diamBarra − (radioEsp − radioDoblado) × cos of that angle).
                        longitudBarra = 2 * Math.Asin((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado))) * (radioEsp + diamBarra / 2.0) + (Math.PI - 2 * Math.Asin((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado)))) * (radioDoblado + diamBarra / 2.0) + d + c - 2 * (radioEsp + diamBarra - (radioEsp - radioDoblado) * Math.Cos(Math.Asin((e - 2 * diamBarra - 2 * radioDoblado) / (2 * (radioEsp - radioDoblado)))));
                        break;
                    case "1B": //CYE1-B
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + c + 2 * long90;
                        break;
                    case "1F": //CYE1-F
                        // The alfa bend uses the special radius through FactorInf90, and the beta
                        // bend uses the bend radius through FactorSup90.
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + c + longInf90 + q2;
                        break;
                    case "1G": //MAS1-G
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // This is the only shape that reads h, which counts twice.
                        longitudBarra = a + b + c + d + e + f + 2 * h + 2 * long45 + 2 * longSup90 + 3 * long90;
                        break;
                    case "1J": //CYE1-G
                        // Both angle terms are FactorInf90 terms on the special radius.
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + longInf90 + q2;
                        break;
                    case "1N": //CYE1-N
                        // long90 and longEsp90 are both FactorEqual90 on the special radius, so
                        // they are equal and the formula holds four equal bend terms.
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longEsp90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + c + e + d + 2 * long90 + 2 * longEsp90;
                        break;
                    case "1Q": //CYE1-Q
                        // Same as shape 1J except for the variable names: two FactorInf90 terms on
                        // the special radius.
                        long22A5 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        long30A = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + long22A5 + long30A;
                        break;
                    case "1X": //CYE1-X
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        // Every bend uses the special radius, with three 90 terms.
                        longitudBarra = a + b + c + d + e + f + longSup90 + q2 + 3 * long90;
                        break;
                    case "2B": //CYE2-B
                        // b is not used; the arc at alfa lies on the special radius.
                        longitudBarra = a + c + alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0);
                        break;
                    case "2C": //CYE2-C
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        // a and c and both angle terms count twice, all on the special radius.
                        longitudBarra = 2 * a + b + 2 * c + 2 * q2 + 2 * longSup90;
                        break;
                    case "2N": //CYE2-N
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // Same structure as shape 41 but on the special radius. Shape 3T has the
                        // same formula.
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "2E": //CYE2-E
                        q1 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        // Same structure as shape 64, with the special radius.
                        longitudBarra = a + b + c + d + q1 + longSup90 + longInf90;
                        break;
                    case "2G": //CYE2-G
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        // Besides the circle through the bar's centre, a fixed arc of 3π/8 rad, or
                        // 67.5 degrees, is taken on the bend radius regardless of the angles.
                        longitudBarra = (2 * Math.PI * (a + diamBarra / 2.0) + b + (Math.PI * 3.0 / 8.0 * (radioDoblado + (diamBarra / 2.0))) + 2 * c + 2 * long45);
                        break;
                    case "2P": //CYE2-P
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // g counts twice.
                        longitudBarra = (a + b + c + d + e + f + 2 * g + 3 * long90 + 2 * long45 + longSup90 + q2);
                        break;
                    case "2V": //CYE2-V
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        // a and c and both angle terms count twice, on the special radius.
                        longitudBarra = 2 * a + b + 2 * c + 2 * longSup90 + 2 * longInf90;
                        break;
                    case "2Z": //CYE2-Z
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q1 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        // The alfa term counts twice; gamma gives a FactorSup90 term in q1.
                        longitudBarra = a + b + c + d + e + 2 * longSup90 + longInf90 + q1;
                        break;
                    case "3A": //CYE3-A
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // Same structure as shape 42, with the special radius.
                        longitudBarra = a + b + c + d + e + f + g + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "3B": //CYE3-B
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        // Six 90 bends on the bend radius, with seven straight dimensions.
                        longitudBarra = a + b + c + d + e + f + g + 6 * long90;
                        break;
                    case "3C": //CYE3-C
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q1 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        // Straight dimensions count twice; the alfa and beta terms are FactorInf90
                        // terms.
                        longitudBarra = 2 * a + 2 * b + 2 * c + 3 * long90 + q1 + longInf90;
                        break;
                    case "3D": //CYE3-D
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // a, b and both angle terms count twice, on the special radius.
                        longitudBarra = 2 * a + 2 * b + c + 2 * longSup90 + 2 * q2;
                        break;
                    case "3E": //CYE3-E
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        // Shape 4A repeats this formula.
                        longitudBarra = a + b + c + long90 + longSup90;
                        break;
                    case "3F": //CYE3-F
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + longSup90 + longInf90;
                        break;
                    case "3G": //CYE3-G
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + longSup90 + q2;
                        break;
                    case "3L": //CYE3-L
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + c + d + e + 4 * long90;
                        break;
                    case "3M": //CYE3-M
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        longitudBarra = (a + b + 2 * c + 2 * d + e + f + 2 * g + 7 * longSup90 + longInf90 + q2);
                        break;
                    case "3N": //CYE3-N
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        // Three 90 bends on the special radius; shape 3R has the same formula.
                        longitudBarra = a + b + c + d + 3 * long90;
                        break;
                    case "3P": //CYE3-P
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioEsp);
                        // Same structure as shape 23, with the special radius.
                        longitudBarra = 2 * a + 2 * b + 2 * c + 3 * long90 + 2 * long45;
                        break;
                    case "3Q": //CYE3-Q
                        // b is not used. A fixed arc of 5π/8 rad, or 112.5 degrees, on the bend
                        // radius is added to the circle term.
                        longitudBarra = 2 * Math.PI * (a + diamBarra / 2.0) + (Math.PI * 5.0 / 8.0) * (radioDoblado + diamBarra / 2.0) + 2 * c + d;
                        break;
                    case "3R": //CYE3-R
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = (a + b + c + d + 3 * long90);
                        break;
                    case "3S": //CYE3-S
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        q3 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        // Same structure as shape 20, with the special radius.
                        longitudBarra = a + b + c + d + longSup90 + q2 + q3;
                        break;
                    case "3T": //CYE3-T
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        longitudBarra = a + b + c + d + e + 2 * long90 + longSup90 + q2;
                        break;
                    case "3V": //CYE3-V
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        q3 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        // One 90 bend plus one FactorSup90 term for each of the three angles, all
                        // on the special radius.
                        longitudBarra = a + b + c + d + e + long90 + longSup90 + q2 + q3;
                        break;
                    case "3X": //CYE3-X
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        q3 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        // Only the sum on this line sets the result: two alfa terms, one
                        // FactorInf90 term for beta and one FactorSup90 term for gamma.
                        longitudBarra = a + b + c + d + e + 2 * longSup90 + longInf90 + q3;
                        break;
                    case "3Y": //CYE3-Y
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        // Same structure as shape 36, with the special radius.
                        longitudBarra = a + b + longSup90;
                        break;
                    case "4A": //CYE4-A
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longitudBarra = a + b + c + long90 + longSup90;
                        break;
                    case "4B": //CYE4-B
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        // Same structure as shape 24, with the special radius.
                        longitudBarra = a + b + c + d + long90 + 2 * longSup90;
                        break;
                    case "4F": //CYE4-F
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioEsp, beta);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, gamma);
                        // Same structure as shape 63, with the special radius.
                        longitudBarra = a + b + c + d + 2 * e + 2 * longSup90 + longInf90 + 2 * q2;
                        break;
                    case "4R": //CYE4-R
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        // Same structure as shape 48, with the special radius.
                        longitudBarra = a + b + c + d + e + 4 * long90;
                        break;
                    case "4T": //CYE4-T
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // Shape 7Z has the same formula, with a and both angle terms doubled.
                        longitudBarra = 2 * a + b + c + d + e + f + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "4Z": //CYE4-Z
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioEsp);
                        // f counts twice, and the 90 and 45 terms both use the special radius.
                        longitudBarra = a + b + c + d + e + 2 * f + longSup90 + q2 + 2 * long90 + 2 * long45;
                        break;
                    case "5G": //MAS5-G
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioEsp);
                        q4 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // The 45 terms here come from FactorEqual45 on the special radius, unlike
                        // shape 5J, which uses the bend radius.
                        longitudBarra = a + b + c + d + 2 * e + long90 + 2 * long45 + q4 + q2;
                        break;
                    case "5H": //MAS5-H
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioEsp);
                        q4 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // long45 is computed but not added. The 90 term and alfa term count twice
                        // here.
                        longitudBarra = a + b + c + d + 2 * e + 2 * long90 + 2 * q4 + q2;
                        break;
                    case "5J": //MAS5-G
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        q4 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        // All terms use the bend radius, and both angle terms are FactorInf90
                        // terms.
                        longitudBarra = a + b + c + d + 2 * e + 2 * long90 + q4 + 2 * q2;
                        break;
                    case "5O": //CYE5-O
                        longitudBarra = alfa * Math.PI / 180.0 * (radioEsp + diamBarra / 2.0);
                        break;
                    case "5T": //CYE5-T
                        q4 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        long30A = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        long195 = LengthFactors.FactorSup90(diamBarra, radioEsp, gamma);
                        long45 = LengthFactors.FactorEqual45(diamBarra, radioDoblado);
                        // The angle terms use the special radius, while the two 45 terms use the
                        // bend radius.
                        longitudBarra = a + b + c + d + 2 * e + q4 + long30A + long195 + 2 * long45;
                        break;
                    case "5Y": //CYE5-Y
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        q4 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        // alfa gives a FactorSup90 term and beta a FactorInf90 term, both on the
                        // bend radius.
                        longitudBarra = a + b + c + d + long90 + q4 + q2;
                        break;
                    case "6D": //CYE6-D
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // The arc term multiplies alfa in radians by radioEsp alone, and a and the
                        // beta term count twice.
                        longitudBarra = (a * 2 + (alfa * Math.PI / 180.0) * radioEsp + q2 * 2);
                        break;
                    case "6E": //CYE6-E
                        q2 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        longitudBarra = a + b + q2;
                        break;
                    case "6F": //CYE6-F
                        q1 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        longInf90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        // Shape 6T has the same formula under other variable names. Beta gives the
                        // FactorInf90 term, and alfa and gamma give FactorSup90 terms.
                        longitudBarra = a + b + c + d + longInf90 + longSup90 + q1;
                        break;
                    case "6T": //CYE6-T
                        q2 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        longInf90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, gamma);
                        longitudBarra = a + b + c + d + longInf90 + longSup90 + q2;
                        break;
                    case "6Z": //CYE6-Z
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longitudBarra = a + b + c + d + e + f + 2 * longSup90 + 2 * q2 + long90;
                        break;
                    case "7E": //CYE7-E
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // The 90 and alfa terms use the special radius, while the beta term uses
                        // the bend radius. Every straight dimension except d counts twice.
                        longitudBarra = 2 * a + 2 * b + 2 * c + d + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "7F": //CYE7-F
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        q1 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // Both angle terms and the two 90 terms use the special radius.
                        longitudBarra = a + b + c + d + e + 2 * long90 + q1 + q2;
                        break;
                    case "7I": //CYE7-I
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // Shape 7J repeats this formula. c and d are not used, and the arc at alfa
                        // is on the special radius.
                        longitudBarra = a + b + e + (alfa * Math.PI / 180.0) * (radioEsp + diamBarra / 2.0) + long90 + q2;
                        break;
                    case "7J": //CYE7-I
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longitudBarra = a + b + e + (alfa * Math.PI / 180.0) * (radioEsp + diamBarra / 2.0) + long90 + q2;
                        break;
                    case "7M": //CYE7-M
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        longInf90 = LengthFactors.FactorInf90(diamBarra, radioDoblado, beta);
                        // This shape reads i. The FactorEqual00 term uses the special radius, and
                        // the angle terms use the bend radius.
                        longitudBarra = a + b + c + i + long45 + longSup90 + longInf90;
                        break;
                    case "7N": //CYE7-N
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // i, both angle terms and the FactorEqual00 term each count twice.
                        longitudBarra = a + b + c + d + e + 2 * i + 2 * q2 + 2 * longSup90 + 2 * long45;
                        break;
                    case "7O": //CYE7-O
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // Two FactorEqual00 terms on the special radius and single alfa and beta
                        // terms.
                        longitudBarra = a + b + c + d + e + longSup90 + q2 + 2 * long45;
                        break;
                    case "7P": //CYE7-O
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        // g is used while e and f are not.
                        longitudBarra = a + b + c + d + g + long90 + 2 * longSup90 + long45;
                        break;
                    case "7S": //CYE7-S
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        q1 = LengthFactors.FactorInf90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // alfa gives a FactorInf90 term and beta a FactorSup90 term, with two 90
                        // bends on the bend radius.
                        longitudBarra = a + b + c + d + e + 2 * long90 + q1 + q2;
                        break;
                    case "7T": //CYE7-T
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // Shape 56 has the same formula.
                        longitudBarra = a + b + c + d + e + f + 3 * long90 + longSup90 + q2;
                        break;
                    case "7U": //CYE7-U
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        q1 = LengthFactors.FactorInf90(diamBarra, radioEsp, gamma);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q3 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        // gamma gives the FactorInf90 term, and alfa and beta give FactorSup90
                        // terms, all on the special radius. a counts twice.
                        longitudBarra = 2 * a + b + c + d + e + f + 3 * long90 + q3 + q2 + q1;
                        break;
                    case "7V": //CYE7-V
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioDoblado);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioDoblado, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioDoblado, beta);
                        // a, b and c and both angle terms count twice, on the bend radius.
                        longitudBarra = 2 * a + 2 * b + 2 * c + d + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "7Y": //CYE7-Y
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        // Same structure as shape 34, with the special radius.
                        longitudBarra = a + b + c + d + e + 2 * long90 + 2 * longSup90;
                        break;
                    case "7Z": //CYE7-Z
                        long90 = LengthFactors.FactorEqual90(diamBarra, radioEsp);
                        longSup90 = LengthFactors.FactorSup90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        longitudBarra = 2 * a + b + c + d + e + f + 2 * long90 + 2 * longSup90 + 2 * q2;
                        break;
                    case "8A": //CYE8-E
                        // Every bend term here uses the special radius.
                        q1 = LengthFactors.FactorInf90(diamBarra, radioEsp, alfa);
                        q2 = LengthFactors.FactorSup90(diamBarra, radioEsp, beta);
                        long45 = LengthFactors.FactorEqual00(diamBarra, radioEsp);
                        longitudBarra = a + b + c + d + e + q1 + q2 + long45;
                        break;
                }
            }
            catch (Exception)
            {
                // An exception thrown while a LengthFactors term is evaluated gives 0, the same
                // value as an unknown shape.
                longitudBarra = 0;
            }
            // The value is returned unrounded; only the wrapper overloads round it to two
            // decimals.
            return longitudBarra;
        }
        #endregion

    }
}
