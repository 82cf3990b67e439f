using System;
using System.Collections;
using Library;
using Library.CMD;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            Console.Write(OutputTexts.logoFrataingenieros());

            // One bent bar as the plug-in hands it in: millimetres and degrees.
            Hashtable properties = new Hashtable
            {
                { "SHAPE", "14" }, { "DIAMETER_NOMINAL", 12 }, { "DIM_R", 48 }, { "DIM_TD", 0 },
                { "DIM_A", 300 }, { "DIM_B", 1500 }, { "DIM_C", 400 }, { "DIM_D", 1500 }, { "DIM_E", 300 },
                { "ANG_S", 135 }, { "ANG_T", 135 }, { "ANG_U", 0 }
            };
            // The sum of sides reads the same user properties under the prefix "Quaviria_".
            foreach (string key in new ArrayList(properties.Keys))
                if (key != "DIAMETER_NOMINAL")
                    properties["Quaviria_" + key] = properties[key];
            Console.WriteLine("Cut length (m): " + LengthBrabetec.CalculateLength(properties));
            Console.WriteLine("Sum of sides (m): " + LengthSumSides.CalculateLengthSumSides(properties));

            // One stirrup as a bar record: metres and degrees.
            RebarENT rebar = new RebarENT
            {
                Forma = "16", DiametroNominal = 0.0086, RadioDoblado = 0.035,
                A = 0.1, B = 0.3, C = 0.4, D = 0.3, E = 0.1,
                NumeroElementos = 4, PzaxElemento = 10, PesoPorMetro = 0.56
            };
            rebar.Longitud = LengthBrabetec.CalculateLength(rebar);
            rebar.Codigo = LengthBrabetec.CodigoBrabetec(rebar.DiametroNominal, rebar.Forma, rebar.Longitud);
            Console.WriteLine("Code: " + rebar.Codigo);
            Console.WriteLine("Pieces: " + rebar.CantidadTotal);
            Console.WriteLine("Weight (kg): " + rebar.PesoBrabetec);
        }
    }
}
