/*
 * A focus law status type that declares no values.
 */
namespace ConstantsDll
{
    public enum EFocusLawStatus
    {
    }
}
