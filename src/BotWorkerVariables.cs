/*
 * Holds one process-wide, settable instance identifier, which keeps a placeholder value until
 * something assigns it.
 */
namespace BotWorker.Models
{
    public static class BotWorkerVariables
    {
        public static string InstanceIdentifier { get; set; } = "INSTANCE_IDENTIFIER_NOT_SET";
    }
}
