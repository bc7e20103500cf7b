using System;
using System.ServiceModel;

namespace ABS
{
    /// <summary>
    /// Releases an ABS service client once its call is done, successful or not.
    /// </summary>
    internal static class ABS_ClientHelper
    {
        /// <summary>
        /// Closes the client so its connection is released; a client that cannot be closed, as
        /// after a faulted channel or a close that times out, is aborted instead.
        /// </summary>
        internal static void CloseOrAbort(ICommunicationObject absClient)
        {
            if (absClient == null)
                return;
            try
            {
                absClient.Close();
            }
            catch (CommunicationException)
            {
                absClient.Abort();
            }
            catch (TimeoutException)
            {
                absClient.Abort();
            }
        }
    }
}
