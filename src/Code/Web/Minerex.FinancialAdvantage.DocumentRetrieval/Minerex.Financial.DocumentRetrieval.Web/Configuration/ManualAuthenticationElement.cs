/*
 * A provider entry with a name and type, for manual authentication.
 */
namespace Minerex.Financial.DocumentRetrieval.Web.Configuration
{
	public class ManualAuthenticationElement : Provider
	{
	}
}
