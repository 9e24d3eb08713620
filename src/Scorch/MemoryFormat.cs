/*
 * Sbyte codes for memory formats, sent with flags when optional.
 */
namespace Scorch;

public enum MemoryFormat : sbyte
{
    Contiguous = 0,
    ChannelsLast = 1,
    ChannelsLast3d = 2,
}
