// Stand-in for AdminStudio's licence check: this build is not licensed, it runs as an evaluation without the add-on packs.
namespace AdminStudio.Utilities
{
    public static class AdminStudioLicense
    {
        public static bool IsEvalMode()
        {
            return true;
        }

        public static bool IsPackageFeedEvalMode()
        {
            return true;
        }

        public static bool HasMobilePack()
        {
            return false;
        }

        public static bool HasWebCompatibilityTesting()
        {
            return false;
        }
    }
}
