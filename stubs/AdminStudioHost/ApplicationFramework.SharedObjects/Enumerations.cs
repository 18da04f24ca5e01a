// Stand-in for the host's shared enumerations (AdminStudio Application Framework): the package wrap target the library hands on.
namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public static class Enumerations
    {
        public enum TargetType
        {
        }
    }
}
