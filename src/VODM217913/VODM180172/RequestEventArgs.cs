using System;

namespace VODM217913.VODM180172
{
    /// <summary>
    /// Provides data about a logged request and its response.
    /// </summary>
    public partial class RequestEventArgs : EventArgs
    {
        /// <summary>
        /// The unique identifier of this request-response transaction.
        /// </summary>
        private readonly Guid id;

        /// <summary>
        /// The log information of the request.
        /// </summary>
        private readonly ServerLog.LogInfo requestLog;

        /// <summary>
        /// The log information of the response.
        /// </summary>
        private readonly ServerLog.LogInfo responseLog;

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestEventArgs"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the request-response transaction.</param>
        /// <param name="requestLog">The log information of the request.</param>
        /// <param name="responseLog">The log information of the response.</param>
        public RequestEventArgs(Guid id, ServerLog.LogInfo requestLog, ServerLog.LogInfo responseLog)
        {
            // The runtime bootstrap runs before any field is set, so every instance is built only
            // after it has completed.
            Initialize();
            InitializeBase(this);

            // Fields are readonly and set only here, so the identifier and both log entries stay
            // fixed for the life of the event data.
            this.id = id;
            this.requestLog = requestLog;
            this.responseLog = responseLog;
        }

        /// <summary>
        /// Gets the unique identifier of the request-response transaction.
        /// </summary>
        public Guid Id { get { return this.id; } }

        /// <summary>
        /// Gets the log information of the request.
        /// </summary>
        public ServerLog.LogInfo RequestLog { get { return this.requestLog; } }

        /// <summary>
        /// Gets the log infromation of the response.
        /// </summary>
        public ServerLog.LogInfo ResponseLog { get { return this.responseLog; } }

        /// <summary>
        /// Shared entry point into the runtime bootstrap, also called from the constructor above.
        /// </summary>
        internal static void Initialize()
        {
            RuntimeSupport.Bootstrap.RXypwv3zyoqSt();
        }
    }
}
