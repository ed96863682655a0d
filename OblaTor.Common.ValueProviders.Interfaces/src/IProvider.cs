namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provede hodnotu z implementavce
    /// </summary>
    /// <typeparam name="T">Typ nabydné hodnoty</typeparam>
    public interface IProvider<T>
    {
        /// <summary>
        /// Provede hodontu s implementace
        /// </summary>
        /// <returns></returns>
        T Provide();
    }
}
