/*
 * Unit subtype whose only addition is fixing Type to UnitTypes.Out.
 */
namespace Common
{
    public class UnitOutSchema : UnitSchema
    {
        public UnitOutSchema() : base(UnitTypes.Out)
        {
        }
    }
}
