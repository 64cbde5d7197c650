/*
 * Holds build metadata as compile-time constants: source-control details under Git, and two
 * version triples, BaseVersion and SemVer, all kept as strings.
 */
using NORVOLIO;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
   internal class BuildInfo
   {
      public static class Git
      {
         /// <summary>
         /// Text form of IsDirty, for places that need a string constant; the two values are
         /// separate literals and have to be kept in step by hand.
         /// </summary>
         public const string IsDirtyString = "false";
         public const bool IsDirty = false;

         public const string RepositoryUrl = "https://github.com/BrinorexTech/AFMAC";
         public const string Branch = "master";
         public const string Commit = "5ed6227d";
         public const string Sha = "5ed6227d4859b7fb8fa4b7480ddd9aefa4f822a9";
         public const string CommitDate = "2026-11-28T13:25:59Z";
         public const string Commits = "1197";
         public const string Tag = "FoCal/6.0.9-1197-g5ed6227d";
         public const string BaseTag = "FoCal/6.0.9";

         public static class BaseVersion
         {
            public const string Major = "0";
            public const string Minor = "9";
            public const string Patch = "0";
         }

         public static class SemVer
         {
            public const string Major = "0";
            public const string Minor = "9";
            /// <summary>
            /// Major and Minor match BaseVersion, while Patch carries the same figure as Commits;
            /// Label and DashLabel are empty.
            /// </summary>
            public const string Patch = "1197";
            public const string Label = "";
            public const string DashLabel = "";
            public const string Source = "Tag";
         }
      }
   }
}
