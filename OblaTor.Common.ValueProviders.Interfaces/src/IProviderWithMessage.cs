namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Poskytovatel hodnoty s Message
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        /// <summary>
        /// Message
        /// </summary>
        string Message { get; set; }
    }
}
