namespace BotWorker.Models.Dto
{
    /// <summary>
    /// External state of bot<see cref="BotStateMin.RunningStatus"/>
    /// </summary>
    public enum ERunningStatus
    {
        /// <summary>
        /// Serialized by position (Stopped is 0); append new members at the end only.
        /// </summary>
        Stopped,
        Running,
        Waitting,
        Preparing,
    }
}
