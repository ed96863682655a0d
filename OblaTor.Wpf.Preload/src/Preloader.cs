/*
 * Creates and immediately discards one instance of each listed type, so the runtime loads each
 * type's defining assembly and runs its constructor.
 */
namespace OblaTor.Wpf.Preload
{
    /// <summary>
    /// Предзагрузка сборок
    /// </summary>
    public static class Preloader
    {
        public static void Load()
        {
            // Nothing is kept; removing a line means that type's assembly is no longer loaded
            // here.
            new Wpf.Extensions.WpfStylesPreload();
            new Wpf.Styles.WpfStylesPreload();
            new Wpf.Controls.Preload();
            new Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
