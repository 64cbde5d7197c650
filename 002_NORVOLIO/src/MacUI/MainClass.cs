/*
 * Entry point. It saves the command-line arguments for AppDelegate, starts logging, and logs
 * unhandled and unobserved task exceptions. It then hands control to the AppKit run loop.
 */
using System;
using AppKit;
using NORVOLIO.Debugging;

namespace MacUI
{
    static class MainClass
    {
        public static string[] Args { get; private set; }

        static void Main(string[] args)
        {
            // Set before NSApplication.Main, so Args is ready when the delegate is constructed.
            Args = args;
            LogManager.InitLogging( true );
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                LogManager.GetCurrentClassLogger().Error( $"Unhandled exception - terminating: {e.ExceptionObject}" );
            };
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                LogManager.GetCurrentClassLogger().Exception( e.Exception, $"Unobserved task exception" );
            };
            NSApplication.Init();
            NSApplication.Main( args );
        }
    }
}
