/*
 * Checks which page classes the module registers for each kind of object: the constructor offers a
 * fresh PageServiceHelper through CoreSystem, runs only integratePresentation, and the tests then
 * ask that helper for the pages of sample objects. xUnit builds a new instance for each test, so
 * each test reads its own helper's registrations. Both matching and non-matching cases are
 * covered: a nested folder and a log with the template Gamma must get no pages.
 */
using Slb.Ocean.Core;
using Slb.Ocean.Petrel.DomainObject;
using Slb.Ocean.Petrel.DomainObject.Well;
using Slb.Ocean.Petrel.Identification;
using Slb.Petrel.Core.Services;
using UiWellsSubject_NS;
using Wells.Module;
using Xunit;

namespace Wells.Tests
{
    public class WellsModuleTests
    {
        private readonly PageServiceHelper pageService = new PageServiceHelper();

        public WellsModuleTests()
        {
            // CoreSystem keeps services in one static dictionary, so every constructor sets it
            // again and later tests are not affected by the null set below.
            CoreSystem.SetService(pageService);
            new WellsModule().integratePresentation();
        }

        private string[] pagesOf(object managedObject)
        {
            // Names are sorted so the result does not depend on registration order; for a
            // top-level folder the two names compare as WellThicknessStylePage, then
            // WellTimeStylePage.
            return pageService.GetPages(new ObjectHandle(managedObject)).Values.Select(page => page.Page.GetType().Name).Order().ToArray();
        }

        [Fact]
        public void ProjectAndProcessesGetTheirPages()
        {
            Assert.Equal(new[] { "ProjectSettingsPage3" }, pagesOf(new Project()));
            Assert.Equal(new[] { "UiProcessEwtInfo" }, pagesOf(new EditWellPointsProcess()));
            Assert.Equal(new[] { "WplProcessPage" }, pagesOf(new WellPlanProcess()));
        }

        [Fact]
        public void BoreholeAndTopLevelFolderGetStylePages()
        {
            BoreholeCollection folder = new BoreholeCollection();
            Assert.Equal(new[] { "LocalWellTimeStylePage" }, pagesOf(new Borehole()));
            Assert.Equal(new[] { "WellThicknessStylePage", "WellTimeStylePage" }, pagesOf(folder));
            Assert.Empty(pagesOf(new BoreholeCollection { ParentBoreholeCollection = folder }));
        }

        [Fact]
        public void EachLogGetsTheStylePageOfItsTemplate()
        {
            Assert.Equal(new[] { "HierarchicalLogStylePage" }, pagesOf(new WellLog { Template = "Hierarchical" }));
            Assert.Equal(new[] { "CheckshotLogStylePage" }, pagesOf(new DictionaryWellLog { Template = "Checkshot" }));
            Assert.Equal(new[] { "VelocityLogStylePage" }, pagesOf(new WellLogVersion { Template = "Velocity" }));
            Assert.Equal(new[] { "DensityLogStylePage" }, pagesOf(new DictionaryWellLogVersion { Template = "Density" }));
            Assert.Empty(pagesOf(new WellLog { Template = "Gamma" }));
        }

        [Fact]
        public void WithoutPageServiceNothingIsThrown()
        {
            // With the service taken away, GetService returns null; the test passes just by
            // finishing integratePresentation without an exception.
            CoreSystem.SetService<PageServiceHelper>(null);
            new WellsModule().integratePresentation();
        }
    }
}
