namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Setr of value
    /// </summary>
    /// <typeparam name="T">Type of item with value</typeparam>
    /// <typeparam name="TValue">Type of value</typeparam>
    public interface IValueSetter<T, TValue>
    {
        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        bool SetValue(T item, TValue value);
    }
}
