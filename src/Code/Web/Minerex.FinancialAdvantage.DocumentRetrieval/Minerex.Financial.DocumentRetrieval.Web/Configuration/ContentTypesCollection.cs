/*
 * Holds ContentType entries keyed by Name. BasicMap with ElementName "ContentType" means entries
 * are written as plain ContentType child elements instead of add, remove and clear tags.
 */
using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	[ConfigurationCollection(typeof(ContentType))]
	public class ContentTypesCollection : ConfigurationElementCollection
	{
		protected override ConfigurationElement CreateNewElement() {
			return new ContentType();
		}

		protected override object GetElementKey(ConfigurationElement element) {
			return ((ContentType)element).Name;
		}

		public override ConfigurationElementCollectionType CollectionType {
			get { return ConfigurationElementCollectionType.BasicMap; }
		}

		protected override string ElementName {
			get { return "ContentType"; }
		}

		new public ContentType this[string key] {
			// Hides the base indexer to return the typed element; a missing key yields null.
			get { return (ContentType)BaseGet(key); }
		}
	}
}
