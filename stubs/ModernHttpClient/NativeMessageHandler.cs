// Stand-in for ModernHttpClient (not the real library): the plain .NET HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
