using System.Runtime.CompilerServices;

// The start (example/) plays the host's part, which calls the library's internal services (PackageWrapUIService).
[assembly: InternalsVisibleTo("Example")]
