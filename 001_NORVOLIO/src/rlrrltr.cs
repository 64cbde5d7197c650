using System;
using System.Collections.Generic;

/// <summary>
/// Content types by file extension, for the files the HTTP server hands out.
/// </summary>
internal static class rlrrltr
{
    private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        { ".html", "text/html" },
        { ".htm", "text/html" },
        { ".js", "application/javascript" },
        { ".mjs", "application/javascript" },
        { ".css", "text/css" },
        { ".json", "application/json" },
        { ".map", "application/json" },
        { ".txt", "text/plain" },
        { ".xml", "text/xml" },
        { ".png", "image/png" },
        { ".jpg", "image/jpeg" },
        { ".jpeg", "image/jpeg" },
        { ".gif", "image/gif" },
        { ".svg", "image/svg+xml" },
        { ".ico", "image/x-icon" },
        { ".webp", "image/webp" },
        { ".woff", "font/woff" },
        { ".woff2", "font/woff2" },
        { ".ttf", "font/ttf" },
        { ".otf", "font/otf" },
        { ".pdf", "application/pdf" },
        { ".wasm", "application/wasm" },
        { ".mp3", "audio/mpeg" },
        { ".wav", "audio/wav" },
    };

    /// <summary>
    /// The content type for an extension such as ".js", or fallback when it is not known.
    /// </summary>
    public static string l(string extension, string fallback)
    {
        if (!string.IsNullOrEmpty(extension) && types.TryGetValue(extension, out string type))
        {
            return type;
        }
        return fallback;
    }
}
