// Stands in for the game's ad server.
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

public static class AdServer {
	public static void Start(int port)
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://*:" + port + "/");
		listener.Start();
		HttpClient.DefaultProxy = new WebProxy("127.0.0.1", port);
		Task.Run(() => {
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string path = "stubs/ads" + context.Request.Url.AbsolutePath;
				if (File.Exists(path))
					context.Response.OutputStream.Write(File.ReadAllBytes(path));
				else
					context.Response.StatusCode = 404;
				context.Response.Close();
			}
		});
	}
}
