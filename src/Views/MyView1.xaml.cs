/*
 * Defines a WPF user control behind IMyView1, which MyModule maps in the container and registers
 * for discovery into MyRegion1.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Modules1.Views
{
    public interface IMyView1
    {
        void IMyView1Method();
    }
    public partial class MyView1 : UserControl , IMyView1
    {
        public MyView1()
        {
            InitializeComponent();
        }

        public void IMyView1Method()
        {
            int a = 100;
        }
    }
}
