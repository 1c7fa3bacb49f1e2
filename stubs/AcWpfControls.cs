// Stand-in for Ac.WpfControls, an outside library of WPF controls: only the constructor of
// IntegerUpDown is called.
namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
