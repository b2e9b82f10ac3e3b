// Stand-in for the outside WPF control library Ac.WpfControls: the integer spin box, as the preloader creates it.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
