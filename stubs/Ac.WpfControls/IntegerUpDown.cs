// Stand-in for the third-party control set Ac.WpfControls: the integer spin box, which the
// preloader constructs so that the assembly ships with the suite.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
