using System.Text.Json.Serialization;

namespace BotWorker.Models.Dto
{
    /// <summary>
    /// Fields are written as numbers, so reordering enum members changes the meaning of stored or
    /// sent data.
    /// </summary>
    public class BotStateMin
    {
        /// <summary>
        /// Non-nullable but has no initializer, so it is null until deserialization or assignment
        /// sets it.
        /// </summary>
        [JsonPropertyName("BotId")]
        public string BotId { get; set; }

        /// <summary>
        /// Form worker's point of view
        /// </summary>
        [JsonPropertyName("RunningStatus")]
        [JsonConverter(typeof(JsonNumberEnumConverter<ERunningStatus>))]
        public ERunningStatus RunningStatus { get; set; }


        /// <summary>
        /// Worker's loop excecution state
        /// </summary>
        [JsonPropertyName("ErrorStatus")]
        [JsonConverter(typeof(JsonNumberEnumConverter<EErrorStatus>))]
        public EErrorStatus ErrorStatus { get; set; }
    }
}
