/*
 * Base unit record holding Semat and Organ ids with their names, a comment and type fields; the
 * constructor sets Type, so each subclass chooses In or Out.
 */
namespace Common
{
    public class UnitSchema
    {
        public UnitSchema(UnitTypes type)
        {
            Type = type;
        }

        public int Id { get; set; }
        public int SematId { get; set; }
        public string SematName { get; set; }
        public int OrganId { get; set; }
        public string OrganName { get; set; }
        public string Comment { get; set; }
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public UnitTypes Type { get; set; }
    }
}
