/*
 * WPF user control code-behind that adds no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace OblaTor.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Loads the paired XAML; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
