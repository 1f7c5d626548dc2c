/*
 * The root configuration section, holding the content type list and the manual authentication
 * block.
 */
using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public class DocumentRetrievalConfigSection : ConfigurationSection
	{
		[ConfigurationProperty("ContentTypes")]
		public ContentTypesCollection ContentTypes {
			get { return (ContentTypesCollection)this["ContentTypes"]; }
		}

		[ConfigurationProperty("ManualAuthentication")]
		public ManualAuthenticationConfigElement ManualAuthentication {
			get { return (ManualAuthenticationConfigElement)this["ManualAuthentication"]; }
		}
	}
}
