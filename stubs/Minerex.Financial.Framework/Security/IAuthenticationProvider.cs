// Stand-in for the Minerex framework's authentication provider contract.
namespace Minerex.Financial.Framework.Security
{
	public interface IAuthenticationProvider
	{
	}
}
