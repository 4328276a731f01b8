// The shell's part for the example: it loads Modules1 as a Composite Application Library shell would.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Modules1;
using Unity;

namespace Shell
{
    /// <summary>
    /// Wires a Unity container and region manager together, runs the module's initialization
    /// between adding regions, then gathers the region views into one window. Region order matters:
    /// each region takes only the registry's views registered before it was added.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            IUnityContainer container = new UnityContainer();
            RegionViewRegistry regionViewRegistry = new RegionViewRegistry(type => container.Resolve(type));
            RegionManager regionManager = new RegionManager(regionViewRegistry);
            container.RegisterInstance<IRegionViewRegistry>(regionViewRegistry);
            container.RegisterInstance<IRegionManager>(regionManager);

            // MainRegion is added before the module runs, so it takes only views the module adds
            // or activates in it directly, not ones registered later.
            regionManager.Regions.Add(new Region("MainRegion"));
            container.Resolve<MyModule>().Initialize();
            // Adding these after Initialize lets RegionCollection.Add resolve, through the
            // container, every view type the module registered for them.
            regionManager.Regions.Add(new Region("MyRegion1"));
            regionManager.Regions.Add(new Region("MyRegion2"));

            StackPanel content = new StackPanel();
            content.Children.Add((UIElement)regionManager.Regions["MainRegion"].ActiveView);
            foreach (object view in regionManager.Regions["MyRegion1"].Views.Concat(regionManager.Regions["MyRegion2"].Views))
            {
                content.Children.Add((UIElement)view);
            }
            // Run blocks until the window closes; WPF needs the STAThread thread set on Main.
            new Application().Run(new Window { Title = "Shell", Content = content });
        }
    }
}
