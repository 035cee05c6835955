using System;
using System.Text.Json.Serialization;

namespace BotWorker.Models.Dto
{
    /// <summary>
    /// Partial update: a null property means leave that field unchanged, so only non-null values
    /// are applied.
    /// </summary>
    public class BotPatchData
    {
        /// <summary>
        /// Nullable so that false can be told apart from "not sent".
        /// </summary>
        [JsonPropertyName("IsActive")]
        public bool? IsActive { get; set; }

        /// <summary>
        /// If the Bot must be run on a specific interval
        /// </summary>
        [JsonPropertyName("WaitingTime")]
        public TimeSpan? WaitingTime { get; set; }

        /// <summary>
        /// Or can run using CRON expressions
        /// </summary>
        [JsonPropertyName("CronExpression")]
        public string? CronExpression { get; set; }

        /// <summary>
        /// How many time a bot can fail before stopping.  0 - infinit
        /// </summary>
        [JsonPropertyName("MaxRelance")]
        public int? MaxRelance { get; set; }

        /// <summary>
        /// Metadata to configure specific instance config (BotConfiguration.WorkerClassAssemblyQualifiedName)
        /// </summary>
        [JsonPropertyName("MetaDataJson")]
        public string? MetaDataJson { get; set; }

        /// <summary>
        /// Lets a caller reset or set the failure counter directly, for example back to 0.
        /// </summary>
        [JsonPropertyName("FailCount")]
        public int? FailCount { get; set; }

        /// <summary>
        /// Last successfull Start-Sop cycle
        /// </summary>
        [JsonPropertyName("LastSucces")]
        public DateTime? LastSucces { get; set; }
    }
}
