using System;
using Newtonsoft.Json.Linq;

namespace BriviVan.Service
{
    public static partial class Server
    {
        static bool TryFile(System.Net.HttpListenerContext ctx, Request req) => false;
        static Reply MizanFunction(Request req, string name) => Reply.Error("mizanfunction/" + name + " tidak dikenal");
        static Reply PostingTransaksi(Request req, string jenis) => Reply.Error("postingtransaksi/" + jenis + " tidak dikenal");
        static Reply Domain(Request req, string name) => Reply.Error(name + " tidak dikenal");
    }
}
