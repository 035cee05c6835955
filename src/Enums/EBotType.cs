namespace BotWorker.Models.Enums
{
    /// <summary>
    /// How this BotWorker Class should be executed.  Using INTERVAL:using WaitingTime | Using CRON: using CronExpression 
    /// </summary>
    public enum EBotType
    {
        /// <summary>
        /// Executing <see cref="BotWorker.Models.Dto.BotStateInfos.WaitingTime"/> 
        /// </summary>
        TimeSpan,
        /// <summary>
        /// Executing <see cref="BotWorker.Models.Dto.BotStateInfos.CronExpression"/>
        /// </summary>
        Cron,
    }
}
