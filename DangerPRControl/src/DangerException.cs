/*
 * Exception type carrying a message and optional inner exception, with the standard constructors
 * including serialization support.
 */
using System;

namespace DangerPRControl
{
    [Serializable]
    public class DangerException : System.Exception
    {
        public DangerException() { }
        public DangerException(string message) : base(message) { }
        public DangerException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// The serializer calls this to rebuild an instance, and the base class restores the
        /// message and inner exception.
        /// </summary>
        protected DangerException(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
