/*
 * Defines a WPF user control behind IMyView, which MyModule resolves and adds to MainRegion.
 */
using System.Windows.Controls;

namespace Modules1.Views
{
    public interface IMyView
    {
        void IMyViewMethod();
    }

    public partial class MyView : UserControl,IMyView
    {
        public MyView()
        {
            InitializeComponent();     
        }

        public void IMyViewMethod()
        {
            int a = 100;
        }
    }
}
