/*
 * Copies a native buffer of handles into a new managed array; zero length reads nothing.
 */
namespace Scorch.Bindings;

internal static class ScorchMarshal
{
    internal static nint[] ReadHandles(nint buffer, long length)
    {
        var handles = new nint[length];
        if (length > 0)
        {
            System.Runtime.InteropServices.Marshal.Copy(buffer, handles, 0, (int)length);
        }
        return handles;
    }
}
