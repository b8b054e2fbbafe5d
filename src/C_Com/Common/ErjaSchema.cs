/*
 * Data holder for one Erja entry: two target ids plus date and time as strings.
 */
namespace Common
{
    public class ErjaSchema
    {
        public int Id { get; set; }
        public int ErjaTo { get; set; }
        public int ErjaIdTo { get; set; }
        public string ErjaDate { get; set; }
        public string ErjaTime { get; set; }
    }
}
