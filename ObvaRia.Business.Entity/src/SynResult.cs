/*
 * Holds a date string and a success flag with no serialization attributes.
 */
namespace ObvaRia.Business.Entity
{
    public class SynResult
    {
        public string SynDate { get; set; }
        public bool Successed { get; set; }
    }
}
