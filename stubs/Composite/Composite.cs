// Stand-in for the Composite Application Library (Prism 2), which no package registry serves.
// It holds only the members that Modules1 and its example shell call, written from those callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Composite.Modularity
{
    /// <summary>
    /// Regions are named view lists held by a region manager, which shares a registry that maps
    /// region names to view types. Adding a region to the collection builds one view per type
    /// registered under its name by then, using the factory given to the registry.
    /// </summary>
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        IRegionViewRegistry RegionViewRegistry { get; }
    }

    public interface IRegionCollection
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);
    }

    public interface IRegion
    {
        string Name { get; }

        IRegionManager RegionManager { get; set; }

        IEnumerable<object> Views { get; }

        object ActiveView { get; }

        IRegionManager Add(object view, string viewName, bool createRegionManagerScope);

        void Activate(object view);
    }

    public interface IRegionViewRegistry
    {
        void RegisterViewWithRegion(string regionName, Type viewType);

        IEnumerable<object> GetContents(string regionName);
    }
}

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    using Microsoft.Practices.Composite.Regions;

    public static class RegionManagerExtensions
    {
        public static IRegionManager RegisterViewWithRegion(this IRegionManager regionManager, string regionName, Type viewType)
        {
            regionManager.RegionViewRegistry.RegisterViewWithRegion(regionName, viewType);
            return regionManager;
        }
    }

    public class RegionViewRegistry : IRegionViewRegistry
    {
        private readonly Func<Type, object> createView;
        private readonly Dictionary<string, List<Type>> viewTypes = new Dictionary<string, List<Type>>();

        public RegionViewRegistry(Func<Type, object> createView)
        {
            this.createView = createView;
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            List<Type> types;
            if (!this.viewTypes.TryGetValue(regionName, out types))
            {
                types = new List<Type>();
                this.viewTypes.Add(regionName, types);
            }
            types.Add(viewType);
        }

        public IEnumerable<object> GetContents(string regionName)
        {
            List<Type> types;
            this.viewTypes.TryGetValue(regionName, out types);
            return (types ?? new List<Type>()).Select(this.createView).ToList();
        }
    }

    public class RegionManager : IRegionManager
    {
        public RegionManager(IRegionViewRegistry regionViewRegistry)
        {
            this.RegionViewRegistry = regionViewRegistry;
            this.Regions = new RegionCollection(this);
        }

        public IRegionCollection Regions { get; private set; }

        public IRegionViewRegistry RegionViewRegistry { get; private set; }
    }

    public class RegionCollection : IRegionCollection
    {
        private readonly IRegionManager regionManager;
        private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

        public RegionCollection(IRegionManager regionManager)
        {
            this.regionManager = regionManager;
        }

        public IRegion this[string regionName]
        {
            get { return this.regions[regionName]; }
        }

        public void Add(IRegion region)
        {
            this.regions.Add(region.Name, region);
            region.RegionManager = this.regionManager;
            foreach (object view in this.regionManager.RegionViewRegistry.GetContents(region.Name))
            {
                region.Add(view, null, false);
            }
        }
    }

    public class Region : IRegion
    {
        private readonly List<object> views = new List<object>();

        public Region(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public IRegionManager RegionManager { get; set; }

        public IEnumerable<object> Views
        {
            get { return this.views; }
        }

        public object ActiveView { get; private set; }

        public IRegionManager Add(object view, string viewName, bool createRegionManagerScope)
        {
            this.views.Add(view);
            return createRegionManagerScope ? new RegionManager(this.RegionManager.RegionViewRegistry) : this.RegionManager;
        }

        /// <summary>
        /// Any object is accepted here, even one not in Views, unlike Prism, which throws
        /// ArgumentException for a view the region does not contain.
        /// </summary>
        public void Activate(object view)
        {
            this.ActiveView = view;
        }
    }
}
