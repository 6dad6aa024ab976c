/// <summary>
/// Result codes of an operation; no member has the value 5.
/// </summary>
internal enum ResultCode
{
    Ok = 1,

    Pending = 2,

    Partial = 3,

    Cancelled = 4,

    Error = 6,
}
