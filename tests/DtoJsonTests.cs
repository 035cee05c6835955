/*
 * Checks with xUnit how System.Text.Json, with default options, writes and reads three Dto types.
 * Each test builds or parses one object, then compares the exact JSON text, the set of property
 * names or the values read back. Enums are expected as JSON numbers, the derived state type as one
 * flat object, and unsent patch members as null.
 */
using System;
using System.Linq;
using System.Text.Json;
using BotWorker.Models.Dto;
using BotWorker.Models.Enums;
using Xunit;

namespace BotWorker.Models.Tests
{
    public class DtoJsonTests
    {
        [Fact]
        public void BotStateMin_StatusesGoAsNumbersByPosition()
        {
            var state = new BotStateMin { BotId = "b1", RunningStatus = ERunningStatus.Running, ErrorStatus = EErrorStatus.Error };

            // The exact text fixes the property order BotId, RunningStatus, ErrorStatus and allows
            // no other property.
            Assert.Equal("{\"BotId\":\"b1\",\"RunningStatus\":1,\"ErrorStatus\":3}", JsonSerializer.Serialize(state));

            // BotId is absent here, so deserialization must not require it.
            var read = JsonSerializer.Deserialize<BotStateMin>("{\"RunningStatus\":1,\"ErrorStatus\":3}")!;
            Assert.Equal(ERunningStatus.Running, read.RunningStatus);
            Assert.Equal(EErrorStatus.Error, read.ErrorStatus);

            // An enum member given as a string is rejected, so default options carry no string
            // enum converter.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<BotStateMin>("{\"RunningStatus\":\"Running\"}"));
        }

        [Fact]
        public void BotStateInfos_BaseAndOwnFieldsShareOneObjectAndRoundTrip()
        {
            var state = new BotStateInfos
            {
                BotId = "b1",
                RunningStatus = ERunningStatus.Preparing,
                ErrorStatus = EErrorStatus.Warning,
                IsActive = true,
                BotType = EBotType.Cron,
                WaitingTime = TimeSpan.FromMinutes(90),
                CronExpression = "0 * * * *",
                ExceptionDetails = "boom",
                FailCount = 2,
                MaxRelance = 5,
                LastSucces = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc),
                MetaDataJson = "{\"k\":1}",
            };

            string json = JsonSerializer.Serialize(state);

            using (var doc = JsonDocument.Parse(json))
            {
                // Sorting ordinally keeps the check independent of the order the serializer writes
                // properties in. Exactly these twelve names must appear at the top level, with no
                // nested object for the base fields.
                var names = doc.RootElement.EnumerateObject().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal);
                Assert.Equal(new[] { "BotId", "BotType", "CronExpression", "ErrorStatus", "ExceptionDetails", "FailCount",
                    "IsActive", "LastSucces", "MaxRelance", "MetaDataJson", "RunningStatus", "WaitingTime" }, names);
                // Preparing is expected as 3 and Warning as 2.
                Assert.Equal(3, doc.RootElement.GetProperty("RunningStatus").GetInt32());
                Assert.Equal(2, doc.RootElement.GetProperty("ErrorStatus").GetInt32());
            }

            var read = JsonSerializer.Deserialize<BotStateInfos>(json)!;
            Assert.Equal(state.BotId, read.BotId);
            Assert.Equal(state.RunningStatus, read.RunningStatus);
            Assert.Equal(state.ErrorStatus, read.ErrorStatus);
            Assert.Equal(state.IsActive, read.IsActive);
            Assert.Equal(state.BotType, read.BotType);
            Assert.Equal(state.WaitingTime, read.WaitingTime);
            Assert.Equal(state.CronExpression, read.CronExpression);
            Assert.Equal(state.ExceptionDetails, read.ExceptionDetails);
            Assert.Equal(state.FailCount, read.FailCount);
            Assert.Equal(state.MaxRelance, read.MaxRelance);
            Assert.Equal(state.LastSucces, read.LastSucces);
            // DateTime equality compares only ticks, so Kind is checked on its own to confirm Utc
            // survives the round trip.
            Assert.Equal(state.LastSucces.Kind, read.LastSucces.Kind);
            Assert.Equal(state.MetaDataJson, read.MetaDataJson);
        }

        [Fact]
        public void BotPatchData_SentFieldsHoldTheirValuesAndOthersStayNull()
        {
            // IsActive false and FailCount 0 are default values, so asserting them shows that a
            // sent default stays distinct from an absent member, which stays null.
            var patch = JsonSerializer.Deserialize<BotPatchData>("{\"IsActive\":false,\"FailCount\":0,\"CronExpression\":\"*/5 * * * *\"}")!;

            Assert.False(patch.IsActive);
            Assert.Equal(0, patch.FailCount);
            Assert.Equal("*/5 * * * *", patch.CronExpression);
            Assert.Null(patch.WaitingTime);
            Assert.Null(patch.MaxRelance);
            Assert.Null(patch.MetaDataJson);
            Assert.Null(patch.LastSucces);
        }
    }
}
