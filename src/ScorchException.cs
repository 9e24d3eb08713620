/*
 * Raises a non-zero native status as an exception that carries the status and the native error
 * text.
 */
namespace Scorch.Bindings;

public sealed class ScorchException : Exception
{
    public ScorchException(ScorchStatus status, string message)
        : base(message)
    {
        Status = status;
    }

    public ScorchStatus Status { get; }

    internal static void ThrowIfError(int status)
    {
        if (status == 0) return;
        var lastError = NativeMethods.LastError();
        // A zero LastError pointer, or text that reads as null, gives the fallback message.
        var message = lastError != nint.Zero
            ? System.Runtime.InteropServices.Marshal.PtrToStringUTF8(lastError) ?? "unknown native error"
            : "unknown native error";
        throw new ScorchException((ScorchStatus)status, message);
    }
}
