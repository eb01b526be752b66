// Stand-in for the safe devices on the safe network, with no network and no device: what the drives
// publish, keyed by (profile ID, instance ID, function set ID or status ID). Tests and example/ fill it.
using System.Collections.Generic;

public static class SafeDevices
{
public static readonly Dictionary<(byte, short, byte), ushort> In2Byte = new();
public static readonly Dictionary<(byte, short, byte), byte> Status = new();
}
