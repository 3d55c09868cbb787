/*
 * Checks that the shared message types survive JSON: a registration without a branch field
 * deserializes with 1 in its last position, and each sample message round-trips unchanged.
 */
using System.Text.Json;
using CiberShared;
using Xunit;

public class ModelsTests
{
    [Fact]
    public void RegisterWithoutBranchIsOnBranchOne() =>
        Assert.Equal(new RegisterInfo("PC-01", "m1", "1.0", 1),
            JsonSerializer.Deserialize<RegisterInfo>("""{"PcName":"PC-01","MachineId":"m1","Version":"1.0"}"""));

    [Fact]
    public void MessagesCrossAsJson()
    {
        RoundTrip(new EnableCommand("s1", 3600, true, "Ana", "1h"));
        RoundTrip(new Heartbeat("PC-01", StationState.Active, 120));
        RoundTrip(new StationDto("PC-01", true, StationState.Paused, 60, "Ana", "1h", 2));
        RoundTrip(new InputEvent("mouse", 1.5, 2.5, "left", true, "A", 65));
    }

    /// <summary>
    /// Serializes, deserializes as the same type, then compares with Equals.
    /// </summary>
    static void RoundTrip<T>(T sent) =>
        Assert.Equal(sent, JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(sent)));
}
