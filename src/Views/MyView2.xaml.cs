/*
 * Defines a WPF user control behind IMyView2, which MyModule maps in the container and registers
 * for discovery into MyRegion2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Modules1.Views
{
    public interface IMyView2
    {
        void IMyView2Method();
    }
    public partial class MyView2 : UserControl, IMyView2
    {
        public MyView2()
        {
            InitializeComponent();
        }

        public void IMyView2Method()
        {
            int a = 100;
        }
    }
}
