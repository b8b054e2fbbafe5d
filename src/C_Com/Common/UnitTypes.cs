/*
 * Two-value enum that marks a UnitSchema as In or Out.
 */
namespace Common
{
    public enum UnitTypes
    {
        In,
        Out
    }
}
