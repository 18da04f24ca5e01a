using log4net;

namespace AdminStudio.Logger
{
    /// <summary>
    /// The product's log: one log4net logger shared by the library and its plug-ins.
    /// </summary>
    public static class Logging
    {
        public static readonly ILog logger = LogManager.GetLogger("AdminStudio");
    }
}
