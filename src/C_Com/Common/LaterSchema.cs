/*
 * Later record: date, time and LNumber as strings, an int Number, ids for sending unit, type,
 * access and subject, plus the Subject object.
 */
namespace Common
{
    public class LaterSchema
    {
        public int Id { get; set; }
        public string LDate { get; set; }
        public string LTime { get; set; }
        public string LNumber { get; set; }
        public int Number { get; set; }
        public string Tabagheh { get; set; }
        public int SendUnitId { get; set; }
        public int TypeId { get; set; }
        public int Access { get; set; }
        public int SubjectId { get; set; }
        public SubjectSchema Subject { get; set; }
    }
}
