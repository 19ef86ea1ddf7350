/*
 * Runs a minimal HTTP/1.1 responder for the network tests. Listening on port 0 lets the system
 * pick a free port, which Url reads back. The constructor starts the accept loop without awaiting
 * it. Dispose stops the listener, which ends the loop through the caught exceptions, and closes
 * every accepted client, including ones held open without an answer.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace AXrLottie.Tests;

// An HTTP server on 127.0.0.1 at a free port that answers every request with the body, or, with
// no body, takes each connection and never answers.
sealed class LoopbackServer : IDisposable
{
    readonly TcpListener listener = new(IPAddress.Loopback, 0);
    readonly List<TcpClient> clients = new();

    public LoopbackServer(string? body)
    {
        listener.Start();
        _ = Serve(body);
    }

    public string Url => $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/anim.json";

    async Task Serve(string? body)
    {
        try
        {
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                lock (clients)
                    clients.Add(client);
                // With no body, the client is kept open and never answered, so the caller waits
                // until its own timeout.
                if (body == null)
                    continue;
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                // Reads request lines until the blank line that ends the headers, or until the
                // stream ends; any request body is ignored.
                while (!string.IsNullOrEmpty(await reader.ReadLineAsync())) { }
                var content = Encoding.UTF8.GetBytes(body);
                await stream.WriteAsync(Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: {content.Length}\r\nConnection: close\r\n\r\n"));
                await stream.WriteAsync(content);
                client.Close();
            }
        }
        catch (Exception e) when (e is ObjectDisposedException or SocketException or IOException) { }
    }

    public void Dispose()
    {
        listener.Stop();
        lock (clients)
            clients.ForEach(c => c.Close());
    }
}
