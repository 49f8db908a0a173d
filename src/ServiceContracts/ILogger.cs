/*
 * Contract for writing one message to a log.
 */
namespace CoTime.ServiceContracts
{
    public interface ILogger
    {
        void Log(string message);
    }
}
