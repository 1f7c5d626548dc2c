/*
 * One provider entry: a required name that keys it within its collection and a required type
 * attribute.
 */
using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public class Provider : ConfigurationElement
	{
		[ConfigurationProperty("name", IsKey = true, IsRequired = true)]
		public string Name {
			get { return (string)this["name"]; }
		}

		[ConfigurationProperty("type", IsRequired = true)]
		public string Type {
			get { return (string)this["type"]; }
		}
	}
}
