// A plain stand-in for the host application that loads the module: its services, page service and domain objects.
using Slb.Ocean.Petrel.Foundation.Services.Pages;
using Slb.Ocean.Petrel.Identification;
using Slb.Petrel.Core.Services.Pages;

namespace Slb.Ocean.Petrel
{
    public interface ISubModule
    {
        void initialize();
        void integrate();
        void integratePresentation();
        void disintegrate();
    }
}

namespace Slb.Ocean.Core
{
    public static class CoreSystem
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static T GetService<T>() where T : class
        {
            return services.GetValueOrDefault(typeof(T)) as T;
        }

        // Offers the service; null takes it away.
        public static void SetService<T>(T service) where T : class
        {
            services[typeof(T)] = service;
        }
    }
}

namespace Slb.Ocean.Petrel.Identification
{
    public class ObjectHandle
    {
        public ObjectHandle(object managedObject)
        {
            ManagedObject = managedObject;
        }

        public object ManagedObject { get; }
    }
}

namespace Slb.Ocean.Petrel.DomainObject
{
    public class Project
    {
    }
}

namespace Slb.Ocean.Petrel.DomainObject.Well
{
    public class Borehole
    {
    }

    public class BoreholeCollection
    {
        public BoreholeCollection ParentBoreholeCollection { get; set; }
    }

    public class WellLogBase
    {
        public string Template { get; set; }
    }

    public class WellLog : WellLogBase
    {
    }

    public class DictionaryWellLog : WellLogBase
    {
    }

    public class WellLogVersion : WellLogBase
    {
    }

    public class DictionaryWellLogVersion : WellLogBase
    {
    }
}

namespace Slb.Ocean.Petrel.Foundation.Services.Pages
{
    public class PageManifest<T>
    {
        public string Id { get; set; }
        public Func<T, bool> Supports { get; set; }
        public Func<ObjectHandle, PagePresentation> PagePresentationFactory { get; set; }
    }
}

namespace Slb.Petrel.Core.Services.Pages
{
    public class PagePresentation
    {
        public PagePresentation(string header, object page)
        {
            Page = page;
        }

        public object Page { get; }
    }
}

namespace Slb.Petrel.Core.Services
{
    public class PageServiceHelper
    {
        private readonly Dictionary<string, (Func<ObjectHandle, bool> Applies, Func<ObjectHandle, PagePresentation> Factory)> pages = new Dictionary<string, (Func<ObjectHandle, bool>, Func<ObjectHandle, PagePresentation>)>();

        public void RegisterPageManifest<T>(PageManifest<T> pageManifest)
        {
            RegisterPageManifest(pageManifest.Id, null, objectHandle => objectHandle.ManagedObject is T managedObject && (pageManifest.Supports == null || pageManifest.Supports(managedObject)), null, pageManifest.PagePresentationFactory);
        }

        // Registering an id again replaces the earlier page; the two reserved arguments are unused.
        public void RegisterPageManifest(string id, object reserved1, Func<ObjectHandle, bool> applies, object reserved2, Func<ObjectHandle, PagePresentation> factory)
        {
            pages[id] = (applies, factory);
        }

        public Dictionary<string, PagePresentation> GetPages(ObjectHandle objectHandle)
        {
            return pages.Where(page => page.Value.Applies(objectHandle)).ToDictionary(page => page.Key, page => page.Value.Factory(objectHandle));
        }
    }
}
