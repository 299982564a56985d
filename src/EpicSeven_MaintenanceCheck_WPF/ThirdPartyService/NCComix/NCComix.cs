/*
 * Makes no request: GetIsMaintenanceAsync always completes with false.
 */
using System.Threading.Tasks;

namespace ThirdPartyService
{
	public class NCComix : IThirdPartyService
	{
		public async Task<bool> GetIsMaintenanceAsync()
		{
			return false;
		}
	}
}
