/*
 * Plain pair of a string value and its display text.
 */
namespace BrariNex.BusinessLogic.LogicCommon.Entity
{
    public class TextValue
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }
}
