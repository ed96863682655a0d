namespace OblaTor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provider hodnoty 
    /// </summary>
    /// <typeparam name="T">Typ prvku z něhož se hodnota extrahuje</typeparam>
    /// <typeparam name="TValue">Typ hodnoty</typeparam>
    public interface IValueProvider<T, TValue>
    {
        /// <summary>
        /// Příprava hodnoty
        /// </summary>
        /// <param name="item">Vstupní parametr operace</param>
        /// <returns>Výstupem je extrahovaná hodnota</returns>
        TValue Provide(T item);
    }

    /// <summary>
    /// Provider hodnoty
    /// </summary>
    /// <typeparam name="T">Typ prvku z něhož se hodnota extrahuje</typeparam>
    /// <typeparam name="Y">Typ pomocného prvku pro extrakci hodnoty</typeparam>
    /// <typeparam name="TValue">Typ Hodnoty</typeparam>
    public interface IValueProvider<T, Y, TValue>
    {
        /// <summary>
        /// Přípravaa hodnoty
        /// </summary>
        /// <param name="tItem">Vstupní parametr operace</param>
        /// <param name="yItem">Vstupní parametr operace</param>
        /// <returns>Hodnota extrahovaná za T a Y</returns>
        TValue Provide(T tItem, Y yItem);
    }

    /// <summary>
    /// Provider hodnoty
    /// </summary>
    /// <typeparam name="T">Typ prvku z něhož se hodnota extrahuje</typeparam>
    /// <typeparam name="Y">Typ pomocného prvku pro extrakci hodnoty</typeparam>
    /// <typeparam name="X">Typ pomocného prvku pro extrakci hodnoty</typeparam>
    /// <typeparam name="TValue">Typ Hodnoty</typeparam>
    public interface IValueProvider<T, Y,X, TValue>
    {
        /// <summary>
        /// Provides the specified t item.
        /// </summary>
        /// <param name="tItem">Vstupní parametr operace</param>
        /// <param name="yItem">Vstupní parametr operace</param>
        /// <param name="xItem">Vstupní parametr operace</param>
        /// <returns>Hodnota extrahovaná za T,Y a X</returns>
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
