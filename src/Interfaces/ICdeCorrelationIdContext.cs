/*
 * Asynchronously supplies a correlation id string; how it is obtained is left to implementations.
 */
using System.Threading.Tasks;

namespace Fenvotix.Cde.Client.Interfaces;

public interface ICdeCorrelationIdContext
{
	Task<string> GetCorrelationIdAsync();
}
