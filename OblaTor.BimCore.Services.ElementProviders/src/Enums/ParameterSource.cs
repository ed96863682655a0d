/*
 * Where a parameter comes from; only Project is defined.
 */
namespace OblaTor.BimCore.Enums
{
    public enum ParameterSource
    {
        Project
    }
}
