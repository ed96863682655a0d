namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Getr and setr of value
    /// </summary>
    /// <typeparam name="T">Type of item with value</typeparam>
    /// <typeparam name="TValue">Type of value</typeparam>
    public interface IValueGeterAndSetter<T, TSource, TValue>:IValueProvider<T,TValue>, IValueSetter<T, TValue>
    {
        /// <summary>
        /// Provider of TSource
        /// </summary>
        /// <value>
        /// The parameter provider.
        /// </value>
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
