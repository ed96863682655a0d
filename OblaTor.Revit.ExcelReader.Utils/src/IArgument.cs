namespace OblaTor.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument's value, read-only.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
