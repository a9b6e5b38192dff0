using System;

namespace Miretra.EventManager
{
    /// <summary>
    /// This is a base class for Event classes.
    /// </summary>
    public class EvBase
    {
        /// <summary>
        /// RequestId is not set
        /// </summary>
        public const int REQUEST_ID_IS_NOT_SET = 0;

        private const int ERROR_SUCCESS = 0;

        /// <summary>
        /// The sender is held weakly so a queued event does not keep it alive.
        /// SenderWeakReference.Target can be null once the sender is collected.
        /// </summary>
        private System.WeakReference senderReference;
        private int errorCode;
        private int requestId;
        private string errorMessage;

        // EvBase can store any data in the below fields
        public System.Object _requestData;
        public System.Object _responseData;

        /// <summary>
        /// Initializes a new instance of the <see cref="EvBase"/> class.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="errorCode">Error code.</param>
        /// <param name="requestId">Request id.</param>
        public EvBase(System.Object sender, int errorCode, int requestId)
        {
            // A null sender is accepted and gives a reference whose Target is null.
            this.senderReference = new System.WeakReference(sender);
            this.requestId = copyValue(requestId);
            this.errorCode = copyValue(errorCode);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvBase"/> class.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="errorCode">Error code.</param>
        /// <param name="errorMessage">Error message.</param>
        /// <param name="requestId">Request id.</param>
        public EvBase(System.Object sender, int errorCode, string errorMessage, int requestId)
        {
            // This overload also keeps a message. The other overload leaves ErrorMessage null.
            this.senderReference = new System.WeakReference(sender);
            this.errorCode = copyValue(errorCode);
            // A null message stays null. Otherwise the event keeps its own string instance.
            this.errorMessage = errorMessage == null ? null : string.Copy(errorMessage);
            this.requestId = copyValue(requestId);
        }

        /// <summary>
        /// WeakReference to Sender
        /// </summary>
        /// <value>The sender weak reference.</value>
        public System.WeakReference SenderWeakReference
        {
            get
            {
                return this.senderReference;
            }
        }

        /// <summary>
        /// RequestId
        /// </summary>
        /// <value>The request identifier.</value>
        public int RequestId
        {
            get
            {
                return this.requestId;
            }
        }

        /// <summary>
        /// ErrorCode
        /// </summary>
        /// <value>The error code.</value>
        public int ErrorCode
        {
            get
            {
                return this.errorCode;
            }
        }
        /// <summary>
        /// ErrorMessage
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
        }

        private int copyValue(int value)
        {
            return value;
        }
    }
}
