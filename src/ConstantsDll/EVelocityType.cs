/*
 * Chooses which of a Material's two velocities GetApplyedVelocity returns.
 */
namespace ConstantsDll
{
    public enum EVelocityType
    {
        Longitudinal_Velocity,
        Transverse_Velocity
    }
}
