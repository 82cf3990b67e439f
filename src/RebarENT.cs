/*
 * Mutable record for one rebar entry: location and type labels, shape code, radii, sides A to I,
 * angles, counts, diameters, length and weight data, and two dates. LengthSumSides reads its
 * shape, nominal diameter, radii, sides and angles. Two read-only properties derive totals from
 * the stored values.
 */
using System;

namespace Library
{
    public class RebarENT
    {
        public int Id { get; set; }

        public string Ubicacion { get; set; }

        public string Nivel { get; set; }

        public string Aplicacion { get; set; }

        public string Tipo { get; set; }

        public int NumeroElementos { get; set; }

        public string Codigo { get; set; }

        public string Forma { get; set; }

        public double RadioEspecial { get; set; }

        public double RadioDoblado { get; set; }

        public double A { get; set; }

        public double B { get; set; }

        public double C { get; set; }

        public double D { get; set; }

        public double E { get; set; }

        public double F { get; set; }

        public double G { get; set; }

        public double H { get; set; }

        public double I { get; set; }

        public double Alfa { get; set; }

        public double Beta { get; set; }

        public double Gamma { get; set; }

        public int PzaxElemento { get; set; }

        /// <summary>
        /// Recomputed on each read: 4 elements with 3 pieces each give 12.
        /// </summary>
        public int CantidadTotal { get { return NumeroElementos * PzaxElemento; } }

        public double Diametro { get; set; }

        public double DiametroNominal { get; set; }

        public double Longitud { get; set; }

        public double PesoPorMetro { get; set; }

        /// <summary>
        /// Total pieces × Longitud × PesoPorMetro, rounded half to even to two decimals: 12 × 2.5 ×
        /// 0.888 = 26.64.
        /// </summary>
        public double PesoBrabetec { get { return Math.Round(CantidadTotal * Longitud * PesoPorMetro, 2); } }

        public int NumeroOp { get; set; }

        public DateTime FechaTransferido { get; set; }

        public DateTime FechaRevisión { get; set; }

    }
}
