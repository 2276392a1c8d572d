/*
 * Gate sync modes, where DopTime is the sole member.
 */
namespace ConstantsDll
{
    public enum GateSyncMode
    {
        DopTime
    }
}
