/*
 * An empty marker contract for resource providers, with no members.
 */
namespace Minerex.Financial.DocumentRetrieval.Interfaces
{
	public interface IResourceProvider
	{
	}
}
