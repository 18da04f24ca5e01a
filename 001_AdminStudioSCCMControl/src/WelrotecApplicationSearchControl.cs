/*
 * Factory that builds the search control from a connection string and group ID and returns it as
 * its interface.
 */
using AdminStudio.Platform.Core.InventoryAdapter;

namespace AdminStudio.SCCM.Control
{
	public static class WelrotecApplicationSearchFactory
	{
		public static IWelrotecApplicationSearchControl CreateApplicationSearchControl(string connectionString, long groupID)
		{
			return new WelrotecApplicationSearchControl(connectionString, groupID);
		}
	}
}
