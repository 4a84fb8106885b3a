/*
 * Holds per-instance data: a raw pointer to a fixed-size, 48-byte sequential struct, a units
 * string, and a string-to-string map.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
#pragma warning disable 1591

internal class CUDMInstanceData
{
    public unsafe OBTADORParameters* m_params;
    public string m_units;
    /// <summary>
    /// Keys stay ordered by the default string comparer, so iterating gives them in sorted order.
    /// </summary>
    public SortedDictionary<string, string> m_updateStates;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal unsafe partial struct OBTADORParameters
{
    private long bhn;
}
