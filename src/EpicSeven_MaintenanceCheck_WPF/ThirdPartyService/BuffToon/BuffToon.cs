/*
 * Returns true only when the service endpoint answers 200 OK with a JSON "result" token that has
 * at least one child; any other reply gives false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ThirdPartyService
{
	public class BuffToon : IThirdPartyService
	{
		public async Task<bool> GetIsMaintenanceAsync()
		{
			RestClient _client = new RestClient();
			// An environment variable can override the default base address.
			_client.BaseUrl = new Uri(Environment.GetEnvironmentVariable("BUFFTOON_URL") ?? "https://api-bufftoon.plaync.com");

			RestRequest _request = new RestRequest("/api/service");

			IRestResponse _response = await _client.ExecuteTaskAsync(_request);

			if (_response.StatusCode != HttpStatusCode.OK)
			{
				return false;
			}

			JToken _jToken;

			// Count() counts child tokens, so an empty "result" array or object gives false.
			if (JsonConvert.DeserializeObject<JObject>(_response.Content).TryGetValue("result", out _jToken) &&
				_jToken != null &&
				_jToken.Count() > 0)
			{
				return true;
			}

			return false;
		}
	}
}
