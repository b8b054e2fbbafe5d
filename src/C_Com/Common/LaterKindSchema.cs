/*
 * Data holder pairing an Id with its Kind text.
 */
namespace Common
{
    public class LaterKindSchema
    {
        public int Id { get; set; }
        public string Kind { get; set; }
    }
}
