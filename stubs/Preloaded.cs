// Stand-ins for the outside WPF libraries whose classes Preloader.Load only constructs, to load
// their assemblies early; those libraries can't be had here.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
