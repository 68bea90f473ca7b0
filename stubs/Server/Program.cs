// Stand-in for the app's backend web service, which cannot be had: start it with
// dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
namespace Server
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			BackendServer.Run(args);
		}
	}
}
