/*
 * Hands out the pooled T client for a URL, setting the pool's address and reading the client under
 * one lock so concurrent calls with different URLs cannot interleave.
 */
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace BrariNex.ServiceProxy
{
    public class HttpsServiceManager<T>
    {
        public static T ServiceClient(string url)
        {
            lock(locker)
            {
                HttpsServicePool<T>.Instance.InterfaceUri = url;
                return HttpsServicePool<T>.Instance.SeiviceClient;
            }
        }

        //lock对象
        private static readonly object locker = new object();
    }
}
