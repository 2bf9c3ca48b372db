using System;

namespace VODM631713.VODM895526.VODM580200
{
    /// <summary>
    /// Represents an application that is listening and accepting incoming connections and offering services.
    /// </summary>
    public interface IScsServiceApplication
    {
        /// <summary>
        /// This event is raised when a client connected to this application.
        /// </summary>
        event EventHandler<ServiceClientEventArgs> ClientConnected;

        /// <summary>
        /// This event is raised when a client disconnected from the server.
        /// </summary>
        event EventHandler<ServiceClientEventArgs> ClientDisconnected;

        /// <summary>
        /// Starts the application.
        /// </summary>
        void Start();

        /// <summary>
        /// Stops the application.
        /// </summary>
        void Stop();

        /// <summary>
        /// Adds a new service to this application.
        /// </summary>
        /// <typeparam name="TServiceInterface">Type of the service contract interface</typeparam>
        /// <typeparam name="TServiceClass">Type of the service</typeparam>
        /// <param name="service">The service object that implements <see cref="TServiceInterface"/></param>
        void AddService<TServiceInterface, TServiceClass>(TServiceClass service)
            where TServiceInterface : class
            where TServiceClass : ScsService, TServiceInterface;

        /// <summary>
        /// Removed a service.
        /// </summary>
        /// <typeparam name="TServiceInterface">Service interface</typeparam>
        /// <returns>True, if service has been completely removed and not used anymore</returns>
        bool RemoveService<TServiceInterface>()
            where TServiceInterface : class;
    }
}
