/*
 * Operation log settings type declaring only an empty constructor.
 */
namespace Garretor.Dispenser
{
    public class OperationLogConfig
    {
        public OperationLogConfig()
        {
        }
    }
}
