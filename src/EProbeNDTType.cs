/*
 * Lists probe kinds numbered upward from zero, with None as the final value.
 */
using ConstantsDll;

namespace WedgeSet
{
    public enum EProbeNDTType
    {
        GeneralContact = 0,
        GeneralImmersion,
        LinearPhasedArray,
        LinearTRL,
        TOFD,
        Plane,
        Plane_TRL,
        SoftLinearPA,
        None
    };
}
