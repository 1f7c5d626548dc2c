/*
 * Contract for access logging: setup from four settings, then an initialization check.
 */
namespace Minerex.Financial.DocumentRetrieval.Interfaces
{
	public interface IAccessLoggingProvider
	{
		bool IsInitialized();
		void Initialize(string logPath, long maxLogFileSize, string logConnection, string logCommand);
	}
}
