/*
 * Registers a set of page manifests with the page service, so that pages are offered for projects,
 * boreholes, top-level borehole folders, two processes and well logs. Only integratePresentation
 * does any work; the other lifecycle methods are empty. Each manifest pairs a string identifier
 * with a test for which object handle it applies to. It also supplies a factory that builds a new
 * PagePresentation, wrapping a new page instance, each time it is called.
 */
using Slb.Ocean.Petrel.Foundation.Services.Pages;
using Slb.Petrel.Core.Services;
using Slb.Petrel.Core.Services.Pages;
using Slb.Ocean.Core;
using Slb.Ocean.Petrel.DomainObject.Well;
using Slb.Ocean.Petrel.Identification;
using Slb.Ocean.Petrel.DomainObject;
using Slb.Ocean.Petrel;
using UiWellsSubject_NS;

namespace Wells.Module
{
    /// <summary>
    /// Submodule whose lifecycle hooks are called by its host; initialize, integrate and
    /// disintegrate do nothing here.
    /// </summary>
    public class WellsModule : ISubModule
    {
        public void initialize()
        {
        }

        public void integrate()
        {
        }

        public void integratePresentation()
        {
            // If the service cannot be resolved, the null check below skips all registration
            // without raising an error, so none of these pages appear.
            PageServiceHelper pageServiceHelper = CoreSystem.GetService<PageServiceHelper>();
            if (pageServiceHelper != null)
            {
                PageManifest<Project> wellsSettingsManifest = new PageManifest<Project>();
                wellsSettingsManifest.Id = "Petrel.Wells.Pages.Project.WellsSettings";
                // The factory ignores the handle and builds a new page on every call; the first
                // PagePresentation argument is null throughout this method.
                wellsSettingsManifest.PagePresentationFactory = objectHandle => new PagePresentation(null, new ProjectSettingsPage3());
                pageServiceHelper.RegisterPageManifest(wellsSettingsManifest);
                // This overload takes the identifier, a predicate on the object handle and the
                // factory, with the two other arguments passed as null. The page applies only
                // where UiWellsSubject reports the handle as the edit well points process.
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.EditWellPointsProcess.Hints", null, objectHandle => UiWellsSubject.isEditWellPointsProcess(objectHandle), null, objectHandle => new PagePresentation(null, new UiProcessEwtInfo()));
                PageManifest<Borehole> boreholeTimeStyleManifest = new PageManifest<Borehole>();
                boreholeTimeStyleManifest.Id = "Petrel.Wells.Pages.Borehole.TimeStyle";
                boreholeTimeStyleManifest.PagePresentationFactory = objectHandle => new PagePresentation(null, new LocalWellTimeStylePage());
                pageServiceHelper.RegisterPageManifest(boreholeTimeStyleManifest);
                PageManifest<BoreholeCollection> folderTimeStyleManifest = new PageManifest<BoreholeCollection>();
                // Supports limits this page to top-level folders: a collection that has a parent
                // collection returns false, so nested folders get no time style page.
                folderTimeStyleManifest.Supports = boreholeCollection => boreholeCollection.ParentBoreholeCollection == null;
                folderTimeStyleManifest.Id = "Petrel.Wells.Pages.BoreholeCollection.TimeStyle";
                folderTimeStyleManifest.PagePresentationFactory = objectHandle => new PagePresentation(null, new WellTimeStylePage());
                pageServiceHelper.RegisterPageManifest(folderTimeStyleManifest);
                PageManifest<BoreholeCollection> folderThicknessStyleManifest = new PageManifest<BoreholeCollection>();
                // The same top-level-only test as the time style folder page, so both pages appear
                // on the same folders.
                folderThicknessStyleManifest.Supports = boreholeCollection => boreholeCollection.ParentBoreholeCollection == null;
                folderThicknessStyleManifest.Id = "Petrel.Wells.Pages.BoreholeCollection.ThicknessStyle";
                folderThicknessStyleManifest.PagePresentationFactory = objectHandle => new PagePresentation(null, new WellThicknessStylePage());
                pageServiceHelper.RegisterPageManifest(folderThicknessStyleManifest);
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.WellPlanProcess.Hints", null, objectHandle => UiWellsSubject.isWellPlanProcess(objectHandle), null, objectHandle => new PagePresentation(null, new WplProcessPage()));
                // The predicate first requires one of four log types, a plain or dictionary log or
                // a version of either. Because && short-circuits, the style query never runs on
                // other objects. Unlike the pages below, this page is built by UiWellsSubject from
                // the handle.
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.HierarchicalLogStyle", null, objectHandle => (objectHandle.ManagedObject is WellLog || objectHandle.ManagedObject is DictionaryWellLog || objectHandle.ManagedObject is WellLogVersion || objectHandle.ManagedObject is DictionaryWellLogVersion) && UiWellsSubject.hasHierarchicalLogStyle(objectHandle), null, objectHandle => new PagePresentation(null, UiWellsSubject.createHierarchicalLogStylePage(objectHandle)));
                // The checkshot, velocity and density manifests repeat the same four-type test and
                // differ only in the style query and the page class, so a new log style page would
                // follow this pattern.
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.CheckshotLogStyle", null, objectHandle => (objectHandle.ManagedObject is WellLog || objectHandle.ManagedObject is DictionaryWellLog || objectHandle.ManagedObject is WellLogVersion || objectHandle.ManagedObject is DictionaryWellLogVersion) && UiWellsSubject.hasCheckshotLogStyle(objectHandle), null, objectHandle => new PagePresentation(null, new CheckshotLogStylePage()));
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.VelocityLogStyle", null, objectHandle => (objectHandle.ManagedObject is WellLog || objectHandle.ManagedObject is DictionaryWellLog || objectHandle.ManagedObject is WellLogVersion || objectHandle.ManagedObject is DictionaryWellLogVersion) && UiWellsSubject.hasVelocityLogStyle(objectHandle), null, objectHandle => new PagePresentation(null, new VelocityLogStylePage()));
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.DensityLogStyle", null, objectHandle => (objectHandle.ManagedObject is WellLog || objectHandle.ManagedObject is DictionaryWellLog || objectHandle.ManagedObject is WellLogVersion || objectHandle.ManagedObject is DictionaryWellLogVersion) && UiWellsSubject.hasDensityLogStyle(objectHandle), null, objectHandle => new PagePresentation(null, new DensityLogStylePage()));
            }
        }

        public void disintegrate()
        {
        }
    }
}
