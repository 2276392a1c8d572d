/*
 * Ways a CFocalPoint's focal point is placed, including the far field.
 */
namespace ConstantsDll
{
    public enum EFocalPointsType
    {
        VerticalDepth,
        AxisDepth,
        TrueDepth,
        FarField
    }
}
