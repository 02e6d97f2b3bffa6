/*
 * Roof beam kinds as bit flags, so one value can combine several kinds.
 */
using System;

namespace SeldaNix.ElementUtils
{
    [Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// No bit set; HasFlag(Undefined) is true for every value.
        /// </summary>
        Undefined = 0,
        Rafter = 0x00000001,
        Hip = 0x00000002,
        Valley = 0x00000004,
        Ridge = 0x00000008,
        Trimer = 0x00000010,
        Girder = 0x00000020,
        Sleeper = 0x00000040
    }
}
