/*
 * Exception types used by the libraries; none adds members, so only the type and an optional
 * message tell callers what failed.
 */
using System;

namespace Velmenix.CommonClasses
{
    // The bool of the (message, bool) constructors is not used; every caller passes false.

    public class NotInitializedException : Exception
    {
    }

    /// <summary>
    /// Like NotInitializedException, this type has only the parameterless constructor, so its
    /// message is always the base default.
    /// </summary>
    public class NotModifiedException : Exception
    {
    }

    public class DuplicateRequestException : Exception
    {
        public DuplicateRequestException(string message) : base(message)
        {
        }
    }

    public class ObjectNotFoundException : Exception
    {
        /// <summary>
        /// This constructor lets callers raise the exception without a message, as well as with
        /// one.
        /// </summary>
        public ObjectNotFoundException()
        {
        }

        public ObjectNotFoundException(string message, bool flag) : base(message)
        {
        }
    }

    public class PurchaseException : Exception
    {
        public PurchaseException(string message, bool flag) : base(message)
        {
        }
    }

    public class ServerErrorException : Exception
    {
        public ServerErrorException(string message, bool flag) : base(message)
        {
        }
    }
}
