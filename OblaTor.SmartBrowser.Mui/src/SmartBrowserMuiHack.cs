// Questa classe serve solo come traccia per il trovaStringhe delle classi che usano la traduzione

namespace OblaTor.SmartBrowser.Mui
{
    /// <summary>
    /// Holds no state or behavior, so every instance is equivalent.
    /// </summary>
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
