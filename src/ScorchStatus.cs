/*
 * Int-backed status codes where zero is Ok and nonzero values name failures.
 */
namespace Scorch.Bindings;

public enum ScorchStatus : int
{
    Ok = 0,
    TorchError = 1,
    StdError = 2,
    Unknown = 3,
    InvalidHandle = 4
}
