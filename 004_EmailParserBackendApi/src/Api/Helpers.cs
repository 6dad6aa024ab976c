namespace EmailParserBackendApi.Api
{
    /// <summary>
    /// The named pipe the service listens on when the program's config sets no endpoint, and the
    /// mail library's licence key.
    /// </summary>
    public static class Helpers
    {
        public const string PIPE_PATH = "net.pipe://localhost/EmailParserBackendApi";
        public const string PIPE_MEX_SUFFIX = "/mex";
        public const string PIPE_MEX_PATH = PIPE_PATH + PIPE_MEX_SUFFIX;

        /// <summary>Not in the repository; the mail library stand-in needs none.</summary>
        public const string unlock_key = "";
    }
}
