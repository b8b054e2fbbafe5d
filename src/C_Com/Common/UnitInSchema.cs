/*
 * Unit subtype adding PassWord, FkId, Access and Tabagh; its constructor fixes Type to
 * UnitTypes.In.
 */
namespace Common
{
    public class UnitInSchema : UnitSchema
    {
        public UnitInSchema() : base(UnitTypes.In)
        {
        }

        public string PassWord { get; set; }
        public int FkId { get; set; }
        public int Access { get; set; }
        public string Tabagh { get; set; }
    }
}
