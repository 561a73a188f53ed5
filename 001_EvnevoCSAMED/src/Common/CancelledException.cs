/*
 * Exception that Cancelable.ThrowCancelledException raises to end an operation. The protected
 * serialization constructor supports the [Serializable] attribute.
 */
using System;
using System.Runtime.Serialization;

namespace Evnevo.CSAMED.Common
{
    [Serializable()]
    class CancelledException : Exception
    {
        public CancelledException()
        {
        }

        public CancelledException(string message)
            : base(message)
        {
        }

        protected CancelledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public CancelledException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
