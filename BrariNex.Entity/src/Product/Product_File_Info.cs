/*
 * Describes one file by ID, name, full name and length, with every field held as a string.
 */
namespace BrariNex.Entity.Product
{
    public class Product_File_Info
    {
        public string Id { get; set; }
        public string FileName { get; set; }
        public string Length { get; set; }
        public string FullName { get; set; }
    }
}
