/*
 * Code-behind for a WPF window whose constructor only loads its XAML-defined layout.
 */
using System.Windows;

namespace Tallenex.Revit.ConfigAndInsert
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Without this call, the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
