/*
 * Runs Program.Run against the example's configuration and checks the four provider strings and
 * two error cases. The host is static, so one application domain is created and shared by every
 * test.
 */
using System;
using System.Configuration;
using System.IO;
using ProviderExample;
using Xunit;

namespace Minerex.Financial.DocumentRetrieval.Web.Tests
{
	public class ProviderHelperTests
	{
		/// <summary>
		/// Climbs five directories from the test output folder to reach the example project.
		/// </summary>
		static readonly Program host = Program.Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../examples/ProviderExample"));

		[Fact]
		public void CreatesTheProvidersThatWebConfigNames()
		{
			Assert.Equal(new[] {
				"logs/report.log | 1048576 | Data Source=reports.db | INSERT INTO AccessLog",
				"ProviderExample.SampleResourceProvider",
				"DisableWatermarking: True",
				"ProviderExample.SampleAuthenticationProvider" }, host.Run("Report", "Token").Split(new[] { Environment.NewLine }, StringSplitOptions.None));
		}

		[Fact]
		public void UnknownManualAuthenticationProviderIsAConfigurationError()
		{
			// Throws<Exception> requires exactly Exception, not a subclass, with a
			// ConfigurationErrorsException as its inner exception.
			Assert.IsType<ConfigurationErrorsException>(Assert.Throws<Exception>(() => host.Run("Report", "Unknown")).InnerException);
		}

		[Fact]
		public void ContentTypeWithoutProvidersIsAConfigurationError()
		{
			// Here the ConfigurationErrorsException itself must reach the caller, not a wrapper.
			Assert.Throws<ConfigurationErrorsException>(() => host.Run("Invoice", "Token"));
		}
	}
}
