/*
 * Wraps the manual authentication provider list under a Providers child element.
 */
using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public class ManualAuthenticationConfigElement : ConfigurationElement
	{
		[ConfigurationProperty("Providers")]
		public ManualAuthenticationCollection Providers {
			get { return (ManualAuthenticationCollection)this["Providers"]; }
		}
	}
}
