// A plain stand-in for the host's wells interface: its processes, the pages the module creates and the checks it asks.
using Slb.Ocean.Petrel.DomainObject.Well;
using Slb.Ocean.Petrel.Identification;

namespace UiWellsSubject_NS
{
    public class EditWellPointsProcess
    {
    }

    public class WellPlanProcess
    {
    }

    public class ProjectSettingsPage3
    {
    }

    public class UiProcessEwtInfo
    {
    }

    public class LocalWellTimeStylePage
    {
    }

    public class WellTimeStylePage
    {
    }

    public class WellThicknessStylePage
    {
    }

    public class WplProcessPage
    {
    }

    public class HierarchicalLogStylePage
    {
    }

    public class CheckshotLogStylePage
    {
    }

    public class VelocityLogStylePage
    {
    }

    public class DensityLogStylePage
    {
    }

    public static class UiWellsSubject
    {
        public static bool isEditWellPointsProcess(ObjectHandle objectHandle)
        {
            return objectHandle.ManagedObject is EditWellPointsProcess;
        }

        public static bool isWellPlanProcess(ObjectHandle objectHandle)
        {
            return objectHandle.ManagedObject is WellPlanProcess;
        }

        public static bool hasHierarchicalLogStyle(ObjectHandle objectHandle)
        {
            return hasTemplate(objectHandle, "Hierarchical");
        }

        public static bool hasCheckshotLogStyle(ObjectHandle objectHandle)
        {
            return hasTemplate(objectHandle, "Checkshot");
        }

        public static bool hasVelocityLogStyle(ObjectHandle objectHandle)
        {
            return hasTemplate(objectHandle, "Velocity");
        }

        public static bool hasDensityLogStyle(ObjectHandle objectHandle)
        {
            return hasTemplate(objectHandle, "Density");
        }

        public static HierarchicalLogStylePage createHierarchicalLogStylePage(ObjectHandle objectHandle)
        {
            return new HierarchicalLogStylePage();
        }

        private static bool hasTemplate(ObjectHandle objectHandle, string template)
        {
            return objectHandle.ManagedObject is WellLogBase wellLog && wellLog.Template == template;
        }
    }
}
