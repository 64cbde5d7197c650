/*
 * Drives one OpenWrt device over SSH. Connect logs in as root with an empty password and keeps the
 * SshClient and its ConnectionInfo, which every other call needs, so Connect has to succeed first.
 * Package install and firmware upgrade both copy a byte array to /tmp over SCP and then act
 * through shell commands. The command helpers return trimmed output and exit status, and the rudi
 * tool on the device reports package state.
 */
using System;
using System.IO;
using System.Net;

using Renci.SshNet;
using Renci.SshNet.Common;

using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
   /// <summary>
   /// Helper class for managing connections to OpenWrt 19.07
   /// </summary>
   internal class OpenWrtUnit
   {
      public enum ConnectResult
      {
         Connected,
         Timeout,
         AuthenticationFailed,
      }


      private readonly IPAddress address;

      private SshClient client;
      private ConnectionInfo connectionInfo;


      private const string UserName = "root";
      private const string ExpectedBanner = "OpenWrt 19.07.7, r11306-c4a6851c72";
      private const string RudiCommand = "rudi";
      private const string PackageArg = "-p";
      private const string VersionArg = "-v";
      private const string ReconfigureArg = "-c";

      #region Debug

      private static readonly Logger log = LogManager.GetCurrentClassLogger();

      #endregion

      public OpenWrtUnit(IPAddress unitAddress)
      {
         address = unitAddress;
      }

      /// <summary>
      /// The timeout is set on info after the client is built; it still applies because the client
      /// holds the same object. connectionInfo is kept only on success, for the SCP clients used
      /// later. Errors other than timeout and authentication, such as an unreachable host,
      /// propagate to the caller.
      /// </summary>
      public ConnectResult Connect(TimeSpan timeout)
      {
         ConnectionInfo info = new ConnectionInfo(address.ToString(), UserName, new PasswordAuthenticationMethod(UserName, "") );
         client = new SshClient(info);
         info.Timeout = timeout;
         try
         {
            client.Connect();
            connectionInfo = info;
            return ConnectResult.Connected;
         }
         catch (SshOperationTimeoutException)
         {
            return ConnectResult.Timeout;
         }
         catch (SshAuthenticationException)
         {
            return ConnectResult.AuthenticationFailed;
         }
      }

      /// <summary>
      /// Throws NullReferenceException if Connect was never called, and IsConnected does the same.
      /// </summary>
      public void Disconnect()
      {
         client.Disconnect();
      }

      public bool IsConnected
      {
         get
         {
            return client.IsConnected;
         }
      }

      private string GetBanner()
      {
         // Yields null when grep finds no line, so IsExpectedFirmware is then false; otherwise the
         // trimmed line must equal ExpectedBanner exactly.
         return RunCommandText("cat /etc/banner | grep OpenWrt");
      }

      public bool IsExpectedFirmware()
      {
         return GetBanner() == ExpectedBanner;
      }

      public bool InstallPackage( byte[] package, Action<string> status, Action<int> progress )
      {
         if( !client.IsConnected)
         {
            throw new Exception("Client is not connected");
         }

         using ( ScpClient scp = new ScpClient(connectionInfo) )
         {
            scp.Connect();

            if (progress != null)
            {
               scp.Uploading += (object sender, ScpUploadEventArgs e) =>
               {
                  if (e != null)
                  {
                     // Percent of bytes sent: 512 of 2048 bytes gives 51200 / 2048 = 25, with any
                     // fraction truncated by the int cast.
                     int percent = (int)((float)(e.Uploaded * 100L) / (float)e.Size);
                     if (progress != null)
                     {
                        progress(percent);
                     }
                  }
               };
            }

            // The callback gets 0 before the upload and 100 after it, whether or not Uploading
            // fired in between.
            progress?.Invoke(0);

            using (MemoryStream stream = new MemoryStream(package))
            {
               scp.Upload(stream, $"/tmp/rudi.ipk");
            }

            progress?.Invoke(100);

            scp.Disconnect();
         }


         // An installed package is removed first; if it is still reported after removal, the
         // method returns false and leaves the uploaded file in /tmp.
         if(IsPackageInstalled)
         {
            status?.Invoke("Removing installed package...");
            client.RunCommand("opkg remove rudi");
            status?.Invoke("Confirming removal...");
            if (IsPackageInstalled)
            {
               return false;
            }
         }

         status?.Invoke("Installing new package...");

         client.RunCommand("opkg install /tmp/rudi.ipk");

         // Success is judged by asking rudi again rather than by the exit status of opkg; the
         // temporary file is deleted only on success.
         bool installed = IsPackageInstalled;
         if (installed)
         {
            var name = GetPackageName();
            var version = GetPackageVersion();
            status?.Invoke($"{name} {version} is now installed");

            status?.Invoke($"Cleaning up");
            client.RunCommand($"rm /tmp/rudi.ipk");

         }
         else
         {
            status?.Invoke($"ERROR: Package is NOT installed!");
         }

         return installed;
      }

      public bool UpgradeFirmware( byte[] image, string expectedHash, Action<string> status )
      {
         if (!client.IsConnected)
         {
            throw new Exception("Client is not connected");
         }

         using (ScpClient scp = new ScpClient(connectionInfo))
         {
            scp.Connect();

            if( status != null)
            {
               scp.Uploading += (object sender, ScpUploadEventArgs e) =>
               {
                  if (e != null)
                  {
                     // The status text carries the float percent unrounded, such as Uploaded:
                     // 37.5%.
                     float percent = ((float)e.Uploaded/(float)e.Size)*100.0f;
                     status?.Invoke($"Uploaded: {percent}%"); 
                  }
               };
            }

            using (MemoryStream stream = new MemoryStream(image))
            {
               scp.Upload(stream, $"/tmp/openwrt.bin");
            }

            scp.Disconnect();
         }

         status?.Invoke($"Verifying transfer...");

         var command = client.RunCommand($"sha256sum /tmp/openwrt.bin");

         // The sha256sum output must contain expectedHash as a substring; on a mismatch the method
         // throws instead of returning false.
         if (command.Result.Contains(expectedHash))
         {
            status?.Invoke($"Starting upgrade (unit will disconnect, takes about 5 minutes)...");

            // sysupgrade reboots the device, so a dropped connection is the normal outcome and
            // counts as success; a command that returns normally succeeds only with exit status 0.
            try
            { 
               command = client.RunCommand($"sysupgrade -n -v /tmp/openwrt.bin");
            }
            catch (SshConnectionException)
            {
               status?.Invoke($"Unit has disconnected.");
               return true;
            }
            if (command.ExitStatus == 0) { return true; }
            return false;
         }

         throw new Exception("Transfer failed");
      }
      /// <summary>
      /// Output is returned only when rudi exits with 0 and prints something; any other outcome
      /// gives null.
      /// </summary>
      private string RunRudi(string args, TimeSpan? timeout = null)
      {
         if (RunRudiStatus(args, out string output, timeout) == 0 && !string.IsNullOrEmpty(output)) return output;
         return null;
      }
      private int? RunRudiStatus(string args, out string output, TimeSpan? timeout = null)
      {
         return RunCommand($"{RudiCommand} {args}", out output, timeout);
      }
      /// <summary>
      /// Execute returns standard output, which is trimmed here. When a timeout is set, Execute can
      /// throw SshOperationTimeoutException, and Reconfigure relies on that.
      /// </summary>
      private int? RunCommand(string commandText, out string output, TimeSpan? timeout = null)
      {
         var command = client.CreateCommand(commandText);
         if (timeout != null) command.CommandTimeout = timeout.Value;

         output = command.Execute()?.Trim();
         
         return command.ExitStatus;
      }
      private string RunCommandText( string commandText, TimeSpan? timeout = null)
      {
         if (RunCommand(commandText, out string output, timeout) == 0 && !string.IsNullOrEmpty(output)) return output;
         return null;
      }

      public bool IsPackageInstalled
      {
         get
         {
            // Exit status 0 from rudi -p means installed; 127 and every other status, null
            // included, mean not installed.
            switch (RunRudiStatus(PackageArg, out _) )
            {
               case 0:
                  return true;

               case 127:
                  return false;

               default:
                  return false;
            }
         }
      }

      public string GetPackageVersion()
      {
         return this.RunRudi(VersionArg);
      }

      public string GetPackageName()
      {
         return RunRudi(PackageArg);
      }

      /// <summary>
      /// Runs rudi -c with a three-second limit. A timeout and a dropped connection both count as
      /// success, while a command that returns normally gives false.
      /// </summary>
      public bool Reconfigure()
      {
         try
         {
            // This will timeout bacause the connection is killed quickly
            this.RunRudi(ReconfigureArg, new TimeSpan(0, 0, 3));
         }
         catch( Renci.SshNet.Common.SshOperationTimeoutException e)
         {
            log.Info("Command timeout - this is expected");
            return true;
         }
         catch (Renci.SshNet.Common.SshConnectionException e)
         {
            log.Info("Unit has disconnected.");
            return true;
         }

         return false;
      }

   }
}
