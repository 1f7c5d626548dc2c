/*
 * Sample implementations of the four provider interfaces, whose ToString results are the text that
 * Program.Run joins. Only the logging and watermarking samples hold state; the resource and
 * authentication samples fall back to the default type-name text.
 */
using Minerex.Financial.DocumentRetrieval.Interfaces;
using Minerex.Financial.Framework.Security;

namespace ProviderExample
{
	public class SampleAccessLoggingProvider : IAccessLoggingProvider
	{
		/// <summary>
		/// Static, so one Initialize call makes IsInitialized true for every instance.
		/// </summary>
		static string settings;

		public bool IsInitialized()
		{
			return settings != null;
		}

		public void Initialize(string logPath, long maxLogFileSize, string logConnection, string logCommand)
		{
			// For example, logs/report.log, 1048576, Data Source=reports.db and INSERT INTO
			// AccessLog become "logs/report.log | 1048576 | Data Source=reports.db | INSERT INTO
			// AccessLog".
			settings = string.Join(" | ", logPath, maxLogFileSize, logConnection, logCommand);
		}

		public override string ToString()
		{
			return settings;
		}
	}

	public class SampleResourceProvider : IResourceProvider
	{
	}

	public class SampleWatermarkingProvider : IWatermarkingProvider
	{
		readonly bool disableWatermarking;

		public SampleWatermarkingProvider(bool disableWatermarking)
		{
			this.disableWatermarking = disableWatermarking;
		}

		public override string ToString()
		{
			return "DisableWatermarking: " + disableWatermarking;
		}
	}

	public class SampleAuthenticationProvider : IAuthenticationProvider
	{
	}
}
