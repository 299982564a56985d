// Stand-in for the BuffToon API.
using System.Net;
using System.Text;
using System.Threading.Tasks;

BuffToonApi.Start(args[0], args[1..]);
await Task.Delay(-1);

public static class BuffToonApi
{
	public static HttpListener Start(string prefix, params string[] results)
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(prefix);
		listener.Start();
		byte[] body = Encoding.UTF8.GetBytes("{\"result\":[" + string.Join(",", results) + "]}");
		Task.Run(async () =>
		{
			while (true)
			{
				(await listener.GetContextAsync()).Response.Close(body, false);
			}
		});
		return listener;
	}
}
