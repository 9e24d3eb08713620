/*
 * Turns a nonzero native status into a ScorchException carrying that status and the native
 * optimizer error text, or a fallback message.
 */
using System.Runtime.InteropServices;

namespace Scorch.Bindings;

internal static class OptimizerException
{
    internal static void ThrowIfError(int status)
    {
        if (status == 0)
        {
            return;
        }

        var pMessage = NativeMethods.OptimLastError();
        string message = pMessage != 0
            ? Marshal.PtrToStringUTF8(pMessage) ?? "unknown native error"
            : "unknown native error";

        throw new ScorchException((ScorchStatus)status, message);
    }
}
