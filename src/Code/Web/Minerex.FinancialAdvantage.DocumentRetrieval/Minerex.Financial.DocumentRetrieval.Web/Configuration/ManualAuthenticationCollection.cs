/*
 * Reuses the ProvidersCollection behaviour but creates ManualAuthenticationElement entries and
 * returns them typed from its string indexer.
 */
using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	[ConfigurationCollection(typeof(ManualAuthenticationElement))]
	public class ManualAuthenticationCollection : ProvidersCollection
	{
		protected override ConfigurationElement CreateNewElement() {
			return new ManualAuthenticationElement();
		}

		new public ManualAuthenticationElement this[string key] {
			get { return (ManualAuthenticationElement)BaseGet(key); }
		}
	}
}
