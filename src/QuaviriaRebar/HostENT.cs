/*
 * Holds seven settable string properties for one host element; it has no logic, and unset
 * properties stay null.
 */
namespace Library.QuaviriaRebar
{
    public class HostENT
    {
        public string type { get; set; }
        public string HostMark { get; set; }
        public string Partition { get; set; }
        public string Sector {  get; set; }
        public string Nivel { get; set; }
        public string Eje { get; set; }
        public string Familia { get; set; }
    }
}
