/*
 * Serializable reply envelopes that pair an integer error code with a message, where the generic
 * form also carries a typed payload.
 */
using System;

namespace EmailParserBackend
{
    [Serializable]
    public class BackendReply
    {
        public string message;
        public int error_code;

        public BackendReply(int _error_code, string _message)
        {
            message = _message;
            error_code = _error_code;
        }
    }

    [Serializable]
    public class BackendReply<T>
    {
        public string message;
        public int error_code;
        public T reply;

        /// <summary>
        /// The payload is stored as passed in.
        /// </summary>
        public BackendReply(int _error_code, string _message, T _reply)
        {
            message = _message;
            error_code = _error_code;
            reply = _reply;
        }
    }
}
