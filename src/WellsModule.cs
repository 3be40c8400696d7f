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
    /// Registers the wells settings, hint and style pages with the page service when the
    /// presentation layer is integrated; the other lifecycle methods do nothing.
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
            PageServiceHelper pageServiceHelper = CoreSystem.GetService<PageServiceHelper>();
            // If no PageServiceHelper is available, no pages are registered and the method returns
            // without error.
            if (pageServiceHelper != null)
            {
                PageManifest<Project> pageManifest = new PageManifest<Project>();
                // Ids must remain unique and unchanged, since the page service tells each
                // registered page apart by its id.
                pageManifest.Id = "Petrel.Wells.Pages.Project.WellsSettings";
                // Each call to the factory creates a fresh page instance, so no page state is
                // shared between projects or openings.
                pageManifest.PagePresentationFactory = (project => new PagePresentation(null, new ProjectSettingsPage3()));
                pageServiceHelper.RegisterPageManifest(pageManifest);
                // This overload takes the page id, a predicate that selects which objects get the
                // page, and a factory that builds it; here the page appears only for the edit well
                // points process.
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.EditWellPointsProcess.Hints", null, objectHandle => UiWellsSubject.isEditWellPointsProcess(objectHandle), null, objectHandle => new PagePresentation(null, new UiProcessEwtInfo()));
                PageManifest<Borehole> pageManifest2 = new PageManifest<Borehole>();
                pageManifest2.Id = "Petrel.Wells.Pages.Borehole.TimeStyle";
                pageManifest2.PagePresentationFactory = (objectHandle => new PagePresentation(null, new LocalWellTimeStylePage()));
                pageServiceHelper.RegisterPageManifest(pageManifest2);
                PageManifest<BoreholeCollection> pageManifest3 = new PageManifest<BoreholeCollection>();
                // Only a top-level folder with no parent collection gets the time style page, so
                // nested folders never show it.
                pageManifest3.Supports = (boreholeCollection => boreholeCollection.ParentBoreholeCollection == null);
                pageManifest3.Id = "Petrel.Wells.Pages.BoreholeCollection.TimeStyle";
                pageManifest3.PagePresentationFactory = (objectHandle => new PagePresentation(null, new WellTimeStylePage()));
                pageServiceHelper.RegisterPageManifest(pageManifest3);
                PageManifest<BoreholeCollection> pageManifest4 = new PageManifest<BoreholeCollection>();
                // Same top-level-only rule as the time style page above.
                pageManifest4.Supports = (boreholeCollection => boreholeCollection.ParentBoreholeCollection == null);
                pageManifest4.Id = "Petrel.Wells.Pages.BoreholeCollection.ThicknessStyle";
                pageManifest4.PagePresentationFactory = (objectHandle => new PagePresentation(null, new WellThicknessStylePage()));
                pageServiceHelper.RegisterPageManifest(pageManifest4);
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.WellPlanProcess.Hints", null, objectHandle => UiWellsSubject.isWellPlanProcess(objectHandle), null, objectHandle => new PagePresentation(null, new WplProcessPage()));
                // The four log style pages share the same type test, so each applies only to well
                // logs, dictionary logs and their versions, and a page is offered only when the
                // matching UiWellsSubject check also holds for that object.
                pageServiceHelper.RegisterPageManifest("Petrel.Wells.Pages.HierarchicalLogStyle", null, objectHandle => (objectHandle.ManagedObject is WellLog || objectHandle.ManagedObject is DictionaryWellLog || objectHandle.ManagedObject is WellLogVersion || objectHandle.ManagedObject is DictionaryWellLogVersion) && UiWellsSubject.hasHierarchicalLogStyle(objectHandle), null, objectHandle => new PagePresentation(null, UiWellsSubject.createHierarchicalLogStylePage(objectHandle)));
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
