/*
 * Sends desktop sign-up and confirmation-resend requests as JSON POSTs and turns each answer into
 * a trlr whose l holds a UI3.FreeSignUpStatuses value. Post handles transport and logging, while
 * ParseResponse maps the status field of the body. Any failure that cannot be classified ends as
 * Unavailable.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace NORVOLIO.FoCal.Core
{
   internal static class SignUpClient
   {
      #region Debug

      private static readonly Debugging.Logger log = Debugging.LogManager.GetCurrentClassLogger();

      #endregion

      private static readonly HttpClient httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

      /// <summary>
      /// When set, it replaces the configured endpoints by plain concatenation with a relative
      /// path, so it needs a trailing slash.
      /// </summary>
      internal static string BaseUrlOverride = null;

      internal static Task<trlr> SignUp(string name, string email, string password, bool newsOptIn)
      {
         return Post(BaseUrlOverride != null ? BaseUrlOverride + "api/app/sign-up" : FoCalURL.lms2.CreateUserAndOrder, new Dictionary<string, object>
         {
            ["name"] = name,
            ["email"] = email,
            ["password"] = password,
            ["newsOptIn"] = newsOptIn,
            ["source"] = "desktop",
         });
      }

      internal static Task<trlr> ResendConfirmation(string email)
      {
         return Post(BaseUrlOverride != null ? BaseUrlOverride + "api/app/sign-up/resend" : FoCalURL.lms2.ResendVeriEmail, new Dictionary<string, object>
         {
            ["email"] = email,
         });
      }

      private static async Task<trlr> Post(string url, Dictionary<string, object> body)
      {
         // The body of any HTTP status, error codes included, is parsed. Only transport failures
         // and timeouts, which HttpClient raises as TaskCanceledException, become Unavailable
         // here; other exceptions propagate.
         using (StringContent content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json"))
         {
            try
            {
               using (HttpResponseMessage response = await httpClient.PostAsync(url, content))
               {
                  string text = await response.Content.ReadAsStringAsync();
                  trlr result = ParseResponse(response.StatusCode, text);
                  // Only the URL path is logged, with the numeric status and the parsed outcome,
                  // never the request body.
                  log.Info($"App sign-up call {new Uri(url).AbsolutePath}: {(int)response.StatusCode}, {result.l}");
                  return result;
               }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is OperationCanceledException)
            {
               log.Warning($"App sign-up call failed ({ex.GetType().Name}: {ex.Message})");
               return new trlr { l = UI3.FreeSignUpStatuses.Unavailable };
            }
         }
      }

      /// <summary>
      /// Field and message go into r and t when they are present as strings, and a missing or
      /// unrecognised status leaves the result Unavailable. For example, a 429 with an empty body
      /// makes Parse throw JsonException, which is logged, and the result then becomes RateLimited
      /// below.
      /// </summary>
      internal static trlr ParseResponse(HttpStatusCode statusCode, string text)
      {
         trlr result = new trlr { l = UI3.FreeSignUpStatuses.Unavailable };

         try
         {
            using (JsonDocument document = JsonDocument.Parse(text ?? ""))
            {
               JsonElement root = document.RootElement;
               if (root.ValueKind != JsonValueKind.Object)
               {
                  // Returning here skips the 429 check, so an array or plain-value body stays
                  // Unavailable whatever the status code.
                  return result;
               }

               result.r = GetString(root, "field");
               result.t = GetString(root, "message");

               switch (GetString(root, "status"))
               {
                  case "pending": result.l = UI3.FreeSignUpStatuses.Pending; break;
                  case "exists": result.l = UI3.FreeSignUpStatuses.Exists; break;
                  case "sent": result.l = UI3.FreeSignUpStatuses.Sent; break;
                  case "invalid": result.l = UI3.FreeSignUpStatuses.Invalid; break;
                  case "rate_limited": result.l = UI3.FreeSignUpStatuses.RateLimited; break;
               }
            }
         }
         catch (JsonException ex)
         {
            log.Warning($"App sign-up call: unreadable answer ({(int)statusCode}): {ex.Message}");
         }

         if (result.l == UI3.FreeSignUpStatuses.Unavailable && statusCode == (HttpStatusCode)429)
         {
            result.l = UI3.FreeSignUpStatuses.RateLimited;
         }

         return result;
      }

      private static string GetString(JsonElement element, string propertyName)
      {
         // Gives null for a missing property or for a value that is not a string, such as a number
         // or a JSON null.
         if (!element.TryGetProperty(propertyName, out JsonElement value) || value.ValueKind != JsonValueKind.String)
         {
            return null;
         }

         return value.GetString();
      }
   }
}
