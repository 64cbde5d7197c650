using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using NORVOLIO.Debugging;

/// <summary>
/// Serves one HTTP client for HttpServer: reads a request, finds the first route (rlrrrlt) whose
/// method and URL pattern match, and writes that route's response; no match gives 404 and a
/// throwing route gives 500. The connection is closed after each response.
/// </summary>
internal class rlrrlrr
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly List<rlrrrlt> routes = new List<rlrrrlt>();

    public void t(rlrrrlt route)
    {
        routes.Add(route);
    }

    public void l(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            rlrrltt request = ReadRequest(stream);
            if (request == null)
            {
                return;
            }
            rlrrrlr response = Route(request);
            WriteResponse(stream, response);
        }
    }

    private rlrrrlr Route(rlrrltt request)
    {
        string path = request.rt;
        foreach (rlrrrlt route in routes)
        {
            if (string.Equals(route.rl, request.Method, StringComparison.OrdinalIgnoreCase) && Regex.IsMatch(path, route.lt))
            {
                try
                {
                    return route.rr(request) ?? HttpHelpers.NotFound();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, "HTTP route failed for " + path);
                    return HttpHelpers.InternalServerError(ex.Message);
                }
            }
        }
        Log.Warning($"No route for {request.Method} {path}");
        return HttpHelpers.NotFound();
    }

    private static rlrrltt ReadRequest(Stream stream)
    {
        string requestLine = ReadLine(stream);
        if (string.IsNullOrEmpty(requestLine))
        {
            return null;
        }
        string[] parts = requestLine.Split(' ');
        if (parts.Length < 3)
        {
            throw new InvalidDataException("Invalid HTTP request line: " + requestLine);
        }
        rlrrltt request = new rlrrltt { Method = parts[0].ToUpperInvariant(), rt = parts[1] };
        string line;
        while (!string.IsNullOrEmpty(line = ReadLine(stream)))
        {
            int colon = line.IndexOf(':');
            if (colon > 0)
            {
                request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
        }
        if (request.Headers.TryGetValue("Content-Length", out string lengthText) && int.TryParse(lengthText, out int length) && length > 0)
        {
            byte[] content = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(content, read, length - read);
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }
            request.Content = content;
        }
        return request;
    }

    /// <summary>
    /// Reads one CRLF-terminated line; null at the end of the stream.
    /// </summary>
    private static string ReadLine(Stream stream)
    {
        StringBuilder line = new StringBuilder();
        int c;
        while ((c = stream.ReadByte()) != -1)
        {
            if (c == '\n')
            {
                return line.ToString();
            }
            if (c != '\r')
            {
                line.Append((char)c);
            }
        }
        return line.Length == 0 ? null : line.ToString();
    }

    private static void WriteResponse(Stream stream, rlrrrlr response)
    {
        byte[] body = response.rl ?? new byte[0];
        StringBuilder head = new StringBuilder();
        head.Append("HTTP/1.0 ").Append(response.lr).Append(' ').Append(response.lt).Append("\r\n");
        foreach (KeyValuePair<string, string> header in response.rr)
        {
            head.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
        }
        head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
        head.Append("Connection: close\r\n\r\n");
        byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
        stream.Write(headBytes, 0, headBytes.Length);
        stream.Write(body, 0, body.Length);
        stream.Flush();
    }
}
