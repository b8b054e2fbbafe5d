/*
 * Plain data holder pairing a numeric Id with a Name string.
 */
namespace Common
{
    public class OrganSchema
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
