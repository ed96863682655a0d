using System.Threading.Tasks;

namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provede hodnotu z implementace
    /// </summary>
    /// <typeparam name="T">Typ nabydné hodnoty</typeparam>
	public interface IProviderAsync<T>
    {
		/// <summary>
		/// Awaiting the returned task yields the provided value of type T.
		/// </summary>
		Task<T> Provide();
	}
}
