/*
 * Holds one value of type T, set by the constructor and read back through IArgument<T>.Value.
 */
namespace OblaTor.Revit.ExcelReader.Utils
{
    /// <summary>
    /// handle arguments (input and output).
    /// </summary>
    internal class Argument<T> : IArgument<T>
    {
        private T _value;

        public Argument(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Explicit, so callers need an IArgument&lt;T&gt; reference to read Value.
        /// </summary>
        T IArgument<T>.Value
        {
            get
            {
                return _value;
            }
        }
    }
}
