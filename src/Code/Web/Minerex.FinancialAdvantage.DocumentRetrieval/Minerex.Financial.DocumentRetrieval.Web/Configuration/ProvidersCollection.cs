using System.Configuration;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	/// <summary>
	/// The ProvidersCollection is used when we need to parse a xml list 
	/// of providers from configuration.
	/// </summary>
	[ConfigurationCollection(typeof(Provider))]
	public class ProvidersCollection : ConfigurationElementCollection
	{
        /// <summary>
        /// Create new element for collection.
        /// </summary>
		protected override ConfigurationElement CreateNewElement() {
			return new Provider();
		}

        /// <summary>
        /// Get element key.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element) {
			// Name is the lookup key for the string indexer.
			return ((Provider)element).Name;
		}

        /// <summary>
        /// Gets the collection type.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType {
			get { return ConfigurationElementCollectionType.BasicMap; }
		}

        /// <summary>
        /// Retrieves the names of the elements to be used when searching and indexing into the ConfigurationElementCollection
        /// </summary>
        protected override string ElementName {
			// BasicMap collections read children by this tag, so entries appear directly as
			// <Provider> elements in the configuration.
			get { return "Provider"; }
		}

        /// <summary>
        /// Get member of the collection based on the passed key.
        /// </summary>
		new public Provider this[string key] {
			// Returns null when no provider has this name.
			get { return (Provider)BaseGet(key); }
		}

        /// <summary>
        /// Get/Set member of the collection based on the passed index.
        /// </summary>
        public Provider this[int index] {
			get { return (Provider)BaseGet(index); }
			set {
				if (BaseGet(index) != null) {
					// The old entry is removed first so the new value takes its position instead
					// of sitting beside it.
					BaseRemoveAt(index);
				}
				BaseAdd(index, value);
			}
		}
	}
}
