// Stand-in for the outside XCodersSpinnerControl library: a plain control that lets SFDLogView.xaml
// place its spinner. The program calls no member of it.
using System.Windows.Controls;

namespace XCodersSpinnerControl
{
    public class Spinner : Control
    {
    }
}
