namespace OblaTor.Wpf.Styles
{
    /// <summary>
    /// Constructed by Preloader only to load this assembly early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}

// The parts that hold these classes are not in this repository; Preloader constructs them.
namespace OblaTor.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace OblaTor.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace OblaTor.Wpf.Common
{
    public class Preload
    {
    }
}
