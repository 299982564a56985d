/*
 * Holds one IThirdPartyService and an IsPromoting flag that starts false, as an MVVM Light
 * observable object so bound views hear of changes to either.
 */
using GalaSoft.MvvmLight;

namespace ThirdPartyService
{
	public class PromotionService<TService> : ObservableObject where TService : IThirdPartyService
	{
		#region ThirdPartyService

		private TService _ThirdPartyService;

		public TService ThirdPartyService
		{
			get { return _ThirdPartyService; }
			// Set raises PropertyChanged only when the new value differs from the stored one.
			set { Set(() => ThirdPartyService, ref _ThirdPartyService, value); }
		}

		#endregion ThirdPartyService

		#region IsPromoting

		private bool _IsPromoting = false;

		public bool IsPromoting
		{
			get { return _IsPromoting; }
			set { Set(() => IsPromoting, ref _IsPromoting, value); }
		}

		#endregion IsPromoting

		public PromotionService(TService thirdPartyService)
		{
			ThirdPartyService = thirdPartyService;
		}
	}
}
