/*
 * Immutable records and one enum, shared across the program, describing station registration,
 * enable commands, heartbeats, status snapshots and captured input.
 */
namespace CiberShared;

/// <summary>
/// Offline is the first member, so it is the default value of any unset StationState.
/// </summary>
public enum StationState { Offline, Locked, Active, Paused, Maintenance }

/// <summary>
/// Branch becomes 1 when a caller omits it.
/// </summary>
public record RegisterInfo(string PcName, string MachineId, string Version, int Branch = 1);
public record EnableCommand(string SessionId, int Seconds, bool FreeMode, string ClientName, string PackLabel);
public record Heartbeat(string PcName, StationState State, int RemainingSeconds);

public record StationDto(
    string PcName, bool Online, StationState State, int RemainingSeconds,
    string ClientName, string PackLabel, int BranchId);

/// <summary>
/// Evento de input (mouse o teclado) capturado en una estacion.
/// </summary>
public record InputEvent(string Type, double X, double Y, string Button, bool Dbl, string Key, int Vk);
