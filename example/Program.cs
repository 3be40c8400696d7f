// Plays the host's part: offers the page service, drives the module and prints the pages each object gets.
using Slb.Ocean.Core;
using Slb.Ocean.Petrel.DomainObject;
using Slb.Ocean.Petrel.DomainObject.Well;
using Slb.Ocean.Petrel.Identification;
using Slb.Petrel.Core.Services;
using Slb.Petrel.Core.Services.Pages;
using UiWellsSubject_NS;
using Wells.Module;

PageServiceHelper pageService = new PageServiceHelper();
// The service must be offered before the module runs: CoreSystem keys it by the type
// PageServiceHelper, and GetService gives null for a type not yet set.
CoreSystem.SetService(pageService);
WellsModule module = new WellsModule();
module.initialize();
module.integrate();
module.integratePresentation();
// The folder is kept in a variable so the second collection can name it as its parent; only the
// top-level one should get style pages.
BoreholeCollection folder = new BoreholeCollection();
(string Name, object ManagedObject)[] objects =
{
    ("Project", new Project()),
    ("Edit well points process", new EditWellPointsProcess()),
    ("Well plan process", new WellPlanProcess()),
    ("Borehole", new Borehole()),
    ("Top-level folder", folder),
    ("Folder inside it", new BoreholeCollection { ParentBoreholeCollection = folder }),
    ("WellLog, Hierarchical", new WellLog { Template = "Hierarchical" }),
    ("DictionaryWellLog, Checkshot", new DictionaryWellLog { Template = "Checkshot" }),
    ("WellLogVersion, Velocity", new WellLogVersion { Template = "Velocity" }),
    ("DictionaryWellLogVersion, Density", new DictionaryWellLogVersion { Template = "Density" }),
    ("WellLog, Gamma", new WellLog { Template = "Gamma" }),
};
foreach ((string name, object managedObject) in objects)
{
    Console.WriteLine(name);
    // GetPages asks every registered check whether it accepts the handle and calls the factory of
    // each that does; an object no check accepts, such as the Gamma log, prints only its name.
    foreach (KeyValuePair<string, PagePresentation> page in pageService.GetPages(new ObjectHandle(managedObject)))
    {
        // The key is the registered page id, followed by the class of the page object the factory
        // created.
        Console.WriteLine($"    {page.Key}: {page.Value.Page.GetType().Name}");
    }
}
module.disintegrate();
