/*
 * Describes one ContentType configuration entry: its required key name, its access-log settings, a
 * watermarking switch and a nested provider list. Each value is read from the base element's
 * attribute store by name. GetContentTypeByName reads the Minerex.Financial.DocumentRetrieval
 * section through WebConfigurationManager and indexes its ContentTypes collection.
 */
using System.Configuration;
using System.Web.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public class ContentType : ConfigurationElement
	{
		[ConfigurationProperty("name", IsKey = true, IsRequired = true)]
		public string Name {
			get { return (string)this["name"]; }
		}

		[ConfigurationProperty("logPath")]
		public string LogPath {
			get { return (string)this["logPath"]; }
		}

		[ConfigurationProperty("maxLogFileSize")]
		public long MaxLogFileSize {
			get { return (long)this["maxLogFileSize"]; }
		}

		[ConfigurationProperty("logConnection")]
		public string LogConnection {
			get { return (string)this["logConnection"]; }
		}

		[ConfigurationProperty("logCommand")]
		public string LogCommand {
			get { return (string)this["logCommand"]; }
		}

		[ConfigurationProperty("disableWatermarking")]
		public bool DisableWatermarking {
			get { return (bool)this["disableWatermarking"]; }
		}

		[ConfigurationProperty("Providers")]
		public ProvidersCollection Providers {
			get { return (ProvidersCollection)this["Providers"]; }
		}

		public static ContentType GetContentTypeByName(string contentTypeName) {
			// An unknown name gives null from the indexer rather than an exception, so callers
			// must check the result.
			return ((DocumentRetrievalConfigSection)WebConfigurationManager.GetSection("Minerex.Financial.DocumentRetrieval")).ContentTypes[contentTypeName];
		}
	}
}
