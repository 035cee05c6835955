// The README's example: reads one JSON document on standard input as the Dto type named by the
// first argument and writes it back as JsonSerializer serializes it.
using System;
using System.Text.Json;
using BotWorker.Models.Dto;

Type? type = args.Length == 0 ? null : args[0] switch
{
    nameof(BotStateMin) => typeof(BotStateMin),
    nameof(BotStateInfos) => typeof(BotStateInfos),
    nameof(BotPatchData) => typeof(BotPatchData),
    _ => null,
};
if (type is null)
{
    Console.Error.WriteLine("usage: example BotStateMin|BotStateInfos|BotPatchData < document.json");
    return 2;
}

try
{
    object? dto = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type);
    Console.WriteLine(JsonSerializer.Serialize(dto, type));
    return 0;
}
catch (JsonException e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
