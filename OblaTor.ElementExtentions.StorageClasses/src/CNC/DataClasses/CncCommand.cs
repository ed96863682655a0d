/*
 * An enum for CNC commands that declares no values.
 */
namespace OblaTor.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
    }
}
