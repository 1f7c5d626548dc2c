/*
 * Builds provider objects for the document retrieval web layer by resolving a configured type name
 * and creating it with Activator. Content-type providers come from the named provider element
 * under a ContentType, while manual authentication providers come from the ManualAuthentication
 * section. Only the type name strings are cached, in the ASP.NET cache with no expiry, so each
 * call still returns a new object. Every path reads HttpContext.Current.Cache, so it needs a
 * current HTTP context.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.DocumentRetrieval.Interfaces;

namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public static class ProviderHelper
	{
		public static IAccessLoggingProvider CreateAccessLoggingProvider(string contentTypeName)
		{
			IAccessLoggingProvider provider = (IAccessLoggingProvider)Activator.CreateInstance(GetContentTypeProvider(contentTypeName, "AccessLoggingProvider"));
			// Settings are passed only to a provider that reports itself uninitialized, so log
			// path, size, connection and command are read only on that path.
			if (!provider.IsInitialized())
			{
				ContentType contentType = ContentType.GetContentTypeByName(contentTypeName);
                provider.Initialize(contentType.LogPath, contentType.MaxLogFileSize, contentType.LogConnection, contentType.LogCommand);
			}
			return provider;
		}

		public static IResourceProvider CreateResourceProvider(string contentTypeName)
		{
			return (IResourceProvider)Activator.CreateInstance(GetContentTypeProvider(contentTypeName, "ResourceProvider"));
		}

		public static IAuthenticationProvider CreateManualAuthenticationProvider(string providerName)
		{
			 
			try
			{
				const string cachePrefix = "AuthenticationProvider";
				// With provider name Pdf the key is AuthenticationProviderPdf, which is kept apart
				// from the content-type keys built with a bar.
				var cacheKey = $"{cachePrefix}{providerName}";

				var cache = HttpContext.Current.Cache;
				string providerType = (string)cache.Get(cacheKey);
				if (providerType == null)
				{
					//Retrieve the list of ManualAuthentication providers from the configuration
					DocumentRetrievalConfigSection documentRetrievalConfigSection =
							(DocumentRetrievalConfigSection)WebConfigurationManager.GetSection("Minerex.Financial.DocumentRetrieval");
					if (documentRetrievalConfigSection == null)
					{
						throw new System.Configuration.ConfigurationErrorsException(
						"Could not load Minerex.Financial.DocumentRetrieval configuration section");
					}

					//retrieve the ManualAuthentication provider configuration element for the manual authentication provider specified
					ManualAuthenticationElement manualAuthenticationProvider = documentRetrievalConfigSection.ManualAuthentication.Providers[providerName];
					if (manualAuthenticationProvider == null)
					{
						throw new System.Configuration.ConfigurationErrorsException(
						String.Format("Could not locate ManualAuthentication Provider {0} in the Minerex.Financial.DocumentRetrieval configuration section", providerName));
					}

					//create the manual authentication provider from the type attribute
					providerType = manualAuthenticationProvider.Type;

					// The entry never expires by time, so a type changed in configuration is not
					// picked up until the entry is evicted.
					cache.Insert(cacheKey, providerType, null, DateTime.MaxValue, Cache.NoSlidingExpiration, CacheItemPriority.High, null);
				}
				// For a type name that does not resolve, Type.GetType returns null and
				// CreateInstance throws, which the catch below wraps.
				return (IAuthenticationProvider)Activator.CreateInstance(Type.GetType(providerType));
			}
			catch (Exception ex)
			{
				// Every failure, including the configuration errors above, becomes a plain
				// Exception carrying the original as its inner exception.
				throw new Exception("Error occured while creating instance Method name CreateManualAuthenticationProvider(): ",ex);
			}
		}
		
		/// <summary>
		/// Create a watermarking provider
		/// </summary>
		/// <param name="contentTypeName">content type name</param>
		/// <returns>watermarking provider</returns>
		public static IWatermarkingProvider CreateWatermarkingProvider(string contentTypeName)
		{
			// DisableWatermarking is passed as the only constructor argument, so the configured
			// type needs a matching one-parameter constructor.
			return (IWatermarkingProvider) Activator.CreateInstance(GetContentTypeProvider(contentTypeName, "WatermarkingProvider"), new object[] { ContentType.GetContentTypeByName(contentTypeName).DisableWatermarking });
		}

		private static Type GetContentTypeProvider(string contentTypeName, string providerName)
		{
			// For example, content type Statement and provider ResourceProvider give the key
			// Statement|ResourceProvider.
			var cacheKey = string.Format("{0}|{1}", contentTypeName, providerName);

			var cache = HttpContext.Current.Cache;
			string providerType = (string)cache.Get(cacheKey);
			if (providerType == null)
			{
				//Retrieve the content type from config
				ContentType contentType = ContentType.GetContentTypeByName(contentTypeName);
				//retrieve the specified element from the content type provider list
				var provider = contentType.Providers[providerName];
                if (provider == null)
				{
					throw new System.Configuration.ConfigurationErrorsException(
					String.Format("Could not locate {0} element for ContentType = \"{1}\" in the Minerex.Financial.DocumentRetrieval configuration section", providerName, contentTypeName));
				}

				//create the provider from the type attribute
				providerType = provider.Type;
				cache.Insert(cacheKey, providerType, null, DateTime.MaxValue, Cache.NoSlidingExpiration, CacheItemPriority.High, null);
			}
			// The unresolved case returns null here, and the calling Create method fails in
			// Activator.CreateInstance.
			return Type.GetType(providerType);
		}
	}
}
