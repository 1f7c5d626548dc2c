/*
 * An empty marker contract for watermarking providers, with no members.
 */
namespace Minerex.Financial.DocumentRetrieval.Interfaces
{
	public interface IWatermarkingProvider
	{
	}
}
