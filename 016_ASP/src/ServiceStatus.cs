/// <summary>
/// Status values of a service: None is 0, Unknown is 2000, and the rest lie from 1000 to 1091, with
/// the steps from Validating to Extracting numbered in the 1080s and 1090s.
/// </summary>
internal enum ServiceStatus
{
    None = 0,

    Started = 1000,

    Queued = 1010,

    Running = 1011,

    Paused = 1012,

    Resumed = 1020,

    Stopping = 1030,

    Stopped = 1040,

    Completed = 1050,

    Failed = 1060,

    TimedOut = 1070,

    Validating = 1081,

    Uploading = 1082,

    Downloading = 1083,

    Converting = 1084,

    Saving = 1085,

    Rendering = 1086,

    Archiving = 1090,

    Extracting = 1091,

    Unknown = 2000
}
