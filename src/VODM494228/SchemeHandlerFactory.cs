/*
 * Creates a new SchemeHandlerMIVOTRA for each request, whatever the browser, frame or scheme.
 */
using CefSharp;

namespace VODM494228
{
    public class SchemeHandlerFactory : ISchemeHandlerFactory
    {
        public IResourceHandler Create(IBrowser browser, IFrame frame, string schemeName, IRequest request)
        {
            return new SchemeHandlerMIVOTRA();
        }
    }
}
