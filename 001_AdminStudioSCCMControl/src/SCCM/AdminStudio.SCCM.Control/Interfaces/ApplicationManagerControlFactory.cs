/*
 * Static methods that each pass a connection string to a new control object; three hand that
 * object back as IApplicationManagerControlFactory, while the launcher method returns nothing.
 */
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Control
{
    public static class ApplicationManagerControlFactory
    {
        public static IApplicationManagerControlFactory CreateGlobalConditionControl(string connectionString)
        {
            return new GlobalConditions(connectionString);
        }

        public static IApplicationManagerControlFactory ManageAppVEnvironments(string connectionString)
        {
            return new AppvEnvironmentsFrom(connectionString);
        }

        public static IApplicationManagerControlFactory ManageAppVConnectionGroup(string connectionString)
        {
            return new AppVServerConnectionGroupForm(connectionString);
        }

        public static void UtilityToolLauncher(string connectionString, int toolId)
        {
            // The instance is neither stored nor returned, so this call's only effect is whatever
            // the ApplicationLauncher constructor does with the connection string and toolId.
            new ApplicationLauncher(connectionString, toolId);
        }
    }
}
