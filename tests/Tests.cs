/*
 * Checks that PromotionService raises PropertyChanged for IsPromoting and that its
 * ThirdPartyService, an NCComix, answers false. It then checks that BuffToon answers false with no
 * stub server or an empty result array, and true once the array holds an entry.
 */
using System;
using System.Threading.Tasks;
using ThirdPartyService;
using Xunit;

public class Tests
{
	[Fact]
	public async Task PromotionServiceRaisesIsPromotingAndHoldsNCComix()
	{
		PromotionService<NCComix> service = new PromotionService<NCComix>(new NCComix());
		Assert.PropertyChanged(service, nameof(service.IsPromoting), () => service.IsPromoting = true);
		Assert.False(await service.ThirdPartyService.GetIsMaintenanceAsync());
	}

	[Fact]
	public async Task BuffToonAnswersWhetherResultListsSomething()
	{
		Environment.SetEnvironmentVariable("BUFFTOON_URL", "http://127.0.0.1:5081");
		BuffToon buffToon = new BuffToon();
		// No stub listener is running on the address yet, so this is the answer with nothing
		// serving it.
		Assert.False(await buffToon.GetIsMaintenanceAsync());
		// The prefix ends in a slash as HttpListener requires, and disposing the listener frees
		// the address before the next Start reuses it.
		using (BuffToonApi.Start("http://127.0.0.1:5081/"))
		{
			Assert.False(await buffToon.GetIsMaintenanceAsync());
		}
		// The served body becomes {"result":[{}]}, a result array with one entry.
		using (BuffToonApi.Start("http://127.0.0.1:5081/", "{}"))
		{
			Assert.True(await buffToon.GetIsMaintenanceAsync());
		}
	}
}
