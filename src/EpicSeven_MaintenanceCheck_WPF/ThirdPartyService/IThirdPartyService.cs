/*
 * Contract for a source that reports asynchronously whether it is under maintenance.
 */
using System.Threading.Tasks;

namespace ThirdPartyService
{
	public interface IThirdPartyService
	{
		Task<bool> GetIsMaintenanceAsync();
	}
}
