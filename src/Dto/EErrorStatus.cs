namespace BotWorker.Models.Dto
{
    /// <summary>
    /// State of worker loop <see cref="BotStateMin.ErrorStatus"/>
    /// </summary>
    public enum EErrorStatus
    {
        /// <summary>
        /// Worker class instanciated not healthy state monitored
        /// </summary>
        Uninitialized,
        /// <summary>
        /// Worker class instanciated state is healthy
        /// </summary>
        Ok,
        /// <summary>
        /// Try to continue
        /// </summary>
        Warning,
        /// <summary>
        /// Unexpected behavior, force try to reboot Bot and store excpetions.
        /// </summary>
        Error,
        /// <summary>
        /// System exception
        /// </summary>
        Critical,
    }
}
