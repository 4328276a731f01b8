/*
 * Registers three view interfaces with the Unity container and then places views into named
 * regions: two are deferred until their regions appear, and one is added to MainRegion and
 * activated at once.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Modules1.Views;

namespace Modules1
{
    public class MyModule : IModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionViewRegistry regionViewRegistry;
        private readonly IRegionManager regionManager;

        public MyModule(IUnityContainer container,
            IRegionViewRegistry regionViewRegistry, IRegionManager regionManager)
        {
            this.container = container;            
            this.regionViewRegistry = regionViewRegistry;
            this.regionManager = regionManager;
        }

        public void Initialize()
        {
            // Must run first because the Resolve call and region view discovery below depend on
            // these interface-to-class mappings.
            RegisterTypesAndServices();
            RegisterViewsWithRegions();
        }

        private void RegisterViewsWithRegions()
        {            
            // Only records the view type here; the region manager creates the view when a region
            // with this name is created.
            regionManager.RegisterViewWithRegion("MyRegion1", typeof(IMyView1));
            regionManager.RegisterViewWithRegion("MyRegion2", typeof(IMyView2));

            IMyView view = container.Resolve<IMyView>();

            // The indexer requires MainRegion to be registered already when this module
            // initializes.
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            mainRegion.Add(view, "test", true);
            mainRegion.Activate(view);
            }        

        protected void RegisterTypesAndServices()
        {
            container.RegisterType<IMyView1, MyView1>();
            container.RegisterType<IMyView2, MyView2>();
            container.RegisterType<IMyView, MyView>();
        }

}
}
