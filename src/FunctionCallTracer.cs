/*
 * Traces the exit from a scope. Disposing a tracer passes an exit line for its stored function
 * name to Logger.Write, so a using block around a call marks the point where the call returns.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace PPT2VideoUI
{
    internal class Logger
    {
        private static FileStream _logOutputStream = null; 
        private static TextWriterTraceListener _traceListener = null; 

        public static void Write(string format, params object[] args)
        {
        }
    }

    internal class FunctionCallTracer: IDisposable
    {
        private static string _cliOnEnterTemplate = null;
        private static string _cliOnExitTemplate = null;

        string _cliFunctionName;

        private void WriteExitLine()
        {
            if (_cliOnExitTemplate == null)
            {
                // The template is built on first use and then shared by every tracer through the
                // static field; {0} receives the function name.
                _cliOnExitTemplate = "<-- [{0}]\r\n";
            }
            Logger.Write(_cliOnExitTemplate, _cliFunctionName);
        }
        // Implementation of IDisposable pattern
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose writes the exit line; a call with disposing false does
            // nothing.
            if (disposing)
            {
                WriteExitLine();
            }
        }
        // Implementation of IDisposable pattern
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); 
        }
    }
}
