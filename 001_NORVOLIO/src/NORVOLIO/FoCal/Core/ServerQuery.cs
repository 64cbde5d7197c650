/*
 * Declares the shape of a server query answer: a Result with a ResultStatus, an optional
 * ResultData payload and message text, plus a settable base URL, a logger and a shared HttpClient
 * with a 30-second timeout.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
   internal static class ServerQuery
   {
      internal sealed class ResultData
      {
         public string Key;
         public int Number;
         public string Text;
         public string Reference;
         public string Label;
         public int Count;
         public int Total;
         public int Remaining;
         public string Date;
         /// <summary>
         /// Starts as an empty list, so a newly built ResultData never has null Items.
         /// </summary>
         public List<string> Items = new List<string>();
      }

      internal enum ResultStatus
      {
         Ok,
         Failed,
         Unavailable,
      }

      internal sealed class Result
      {
         public ResultStatus Status;
         public ResultData Data;
         public string Message;
         public string Detail;
      }

      internal static string BaseUrlOverride = null;

      private static readonly Logger log = LogManager.GetCurrentClassLogger();

      private static readonly HttpClient httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
   }
}
