using System;
using System.Text.Json.Serialization;

namespace BotWorker.Models.Dto
{
    /// <summary>
    /// Full state of a job; the properties from BotStateMin serialize alongside these under the
    /// same names.
    /// </summary>
    public class BotStateInfos : BotStateMin
    {
        [JsonPropertyName("IsActive")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Picks which of WaitingTime or CronExpression drives scheduling; the other one is not
        /// used.
        /// </summary>
        [JsonPropertyName("BotType")]
        /// <summary>
        /// How this BotWorker Class should be executed.  Using INTERVAL:using WaitingTime | Using CRON: using CronExpression 
        /// </summary>
        public Enums.EBotType BotType { get; set; }

        /// <summary>
        /// If the Bot must be run on a specific interval
        /// </summary>
        [JsonPropertyName("WaitingTime")]
        public TimeSpan WaitingTime { get; set; }

        /// <summary>
        /// Or can run using CRON expressions
        /// </summary>
        [JsonPropertyName("CronExpression")]
        public string? CronExpression { get; set; }


        /// <summary>
        /// Last error details
        /// </summary>
        [JsonPropertyName("ExceptionDetails")]
        public string? ExceptionDetails { get; set; }

        /// <summary>
        /// Compared against MaxRelance; when MaxRelance is 0 there is no limit, so the count only
        /// grows.
        /// </summary>
        [JsonPropertyName("FailCount")]
        public int FailCount { get; set; }

        /// <summary>
        /// How many time a bot can fail before directly stopping.  0 - infinit
        /// </summary>
        [JsonPropertyName("MaxRelance")]
        public int MaxRelance { get; set; }

        /// <summary>
        /// Last successfull Start-Stop cycle
        /// </summary>
        [JsonPropertyName("LastSucces")]
        public DateTime LastSucces { get; set; }

        /// <summary>
        /// Metadata to configure specific instance config (BotConfiguration.WorkerClassAssemblyQualifiedName)
        /// </summary>
        [JsonPropertyName("MetaDataJson")]
        public string? MetaDataJson { get; set; }
    }
}
