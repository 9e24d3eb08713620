/*
 * Turns a nonzero native status code into a ScorchException whose message comes from the native
 * last-error text.
 */
using System.Runtime.InteropServices;

namespace Scorch.Bindings;

internal static class ModuleException
{
    /// <summary>Throws if native status != OK, including last error string.</summary>
    internal static void ThrowIfError(int status)
    {
        if (status == 0) return;
        var native = NativeMethods.NnLastError();
        // The fixed fallback text is used when the error pointer is zero or the UTF-8 conversion
        // returns null.
        var msg = native != 0 ? Marshal.PtrToStringUTF8(native) ?? "unknown native error" : "unknown native error";
        throw new ScorchException((ScorchStatus)status, msg);
    }
}
