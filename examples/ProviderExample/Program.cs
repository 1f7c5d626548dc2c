/*
 * Creates a copy of Program inside a separate ASP.NET application domain rooted at a given
 * directory, then asks the provider helper to build four providers and returns their text forms
 * joined by newlines. Main roots that domain one directory above the executable and passes the
 * first two command-line arguments.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Minerex.Financial.DocumentRetrieval.Web.Configuration;

namespace ProviderExample
{
	public class Program : MarshalByRefObject
	{
		public static Program Host(string root)
		{
			// The returned object lives in the new domain and is reached through a proxy, which
			// works because Program derives from MarshalByRefObject.
			return (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", root);
		}

		public string Run(string contentTypeName, string manualAuthenticationProviderName)
		{
			HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", new StringWriter()));
			return string.Join(Environment.NewLine,
				ProviderHelper.CreateAccessLoggingProvider(contentTypeName),
				ProviderHelper.CreateResourceProvider(contentTypeName),
				ProviderHelper.CreateWatermarkingProvider(contentTypeName),
				ProviderHelper.CreateManualAuthenticationProvider(manualAuthenticationProviderName));
		}

		static void Main(string[] args)
		{
			Console.WriteLine(Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..")).Run(args[0], args[1]));
		}
	}
}
