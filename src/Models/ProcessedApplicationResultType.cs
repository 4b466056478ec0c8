/*
 * The outcome of processing. Success is 0 and therefore the default value, and None is declared
 * last.
 */
namespace Fenvotix.Cde.Client.Models
{
    public enum ProcessedApplicationResultType
    {
        Success,
        Failure,
        None,
    }
}
