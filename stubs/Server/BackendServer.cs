// Stand-in for the app's backend web service, which cannot be had: a small working replacement on
// ASP.NET Core, bound to 127.0.0.1, answering the addresses that 007 (ServiceConfiguration) calls in
// the JSON that its mappers read, from state in memory seeded by seed.json.
// Start it with: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
	public static class BackendServer
	{
		/// <summary>
		/// Payment authorisation declines every charge unless a test sets this in its own process.
		/// </summary>
		public static bool ApprovePaymentsForTests;

		public static void Main(string[] args)
		{
			var app = Build(args);
			app.Start();
			Console.WriteLine("Backend replacement listening on " + string.Join(", ", app.Urls));
			app.WaitForShutdown();
		}

		/// <summary>
		/// Starts a fresh server (freshly seeded state) on the given address; dispose to stop it.
		/// </summary>
		public static IDisposable Start(string url)
		{
			var app = Build(new[] { "--urls", url });
			app.Start();
			return app;
		}

		static WebApplication Build(string[] args)
		{
			var builder = WebApplication.CreateBuilder(args);
			if (string.IsNullOrEmpty(builder.Configuration["urls"]))
				builder.WebHost.UseUrls("http://127.0.0.1:5080");
			builder.Logging.ClearProviders();
			var backend = new Backend();
			var app = builder.Build();
			app.Map("/{**path}", ctx => Handle(backend, ctx));
			return app;
		}

		static async Task Handle(Backend backend, HttpContext ctx)
		{
			string body = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
			string path = ctx.Request.Path.Value.Trim('/');
			int status;
			JObject reply;
			lock (backend)
			{
				status = backend.Handle(path, Credentials(ctx.Request.Headers.Authorization), body, ctx.Request.Query, out reply);
			}
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "application/json; charset=utf-8";
			await ctx.Response.WriteAsync(reply.ToString(Formatting.None));
		}

		static string[] Credentials(string header)
		{
			if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
				return null;
			try
			{
				var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
				int colon = pair.IndexOf(':');
				return colon < 0 ? null : new[] { pair.Substring(0, colon), pair.Substring(colon + 1) };
			}
			catch (FormatException)
			{
				return null;
			}
		}
	}
}
