/*
 * Static shortcuts log at Debug, Error, Fatal, Info and Warn level, each with and without an
 * exception. Each call resolves IStudioLoggerDelphi from the container again and forwards the
 * message only when a logger comes back. When none comes back, the message is silently dropped.
 * Because nothing is cached, a logger registered after startup is used from its first registration
 * on. The only shared state is the container itself.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using DelphiUnityUnit;
using Borland.Vcl;

namespace IStudioLoggerDelphiUnit
{
    [TUnitName("IStudioLoggerDelphiUnit")]
    public class TStudioLoggerHelper 
    {

        /// <summary>
        /// Uses the one-argument Resolve, unlike the form and log helpers, which pass false.
        /// Callers still check the result for null before using it.
        /// </summary>
        internal static IStudioLoggerDelphi GetLogger()
        {
            IStudioLoggerDelphi result = (IStudioLoggerDelphi) TDelphiUnity.GetInstance().Resolve(typeof(IStudioLoggerDelphi));
            return result;
        }
        
        /// <summary>
        /// Every level method follows the same pattern: resolve the logger, call the same-named
        /// logger method if one was found, otherwise do nothing.
        /// </summary>
        public static void Debug(string Msg)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Debug(Msg);
            }
            
        }
        
        /// <summary>
        /// The exception is handed to the logger as a separate argument rather than merged into
        /// Msg.
        /// </summary>
        public static void Debug(string Msg, Exception E)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Debug(Msg, E);
            }
            
        }
        
        public static void Error(string Msg)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Error(Msg);
            }
            
        }
        
        public static void Error(string Msg, Exception E)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Error(Msg, E);
            }
            
        }
        
        public static void Fatal(string Msg)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Fatal(Msg);
            }
            
        }
        
        public static void Fatal(string Msg, Exception E)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Fatal(Msg, E);
            }
            
        }
        
        public static void Info(string Msg)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Info(Msg);
            }
            
        }
        
        public static void Info(string Msg, Exception E)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Info(Msg, E);
            }
            
        }
        
        public static void Warn(string Msg)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Warn(Msg);
            }
            
        }
        
        public static void Warn(string Msg, Exception E)
        {
            IStudioLoggerDelphi lLogger = TStudioLoggerHelper.GetLogger();
            if (lLogger != null) {
                lLogger.Warn(Msg, E);
            }
            
        }

        /// <summary>
        /// Runs the unit's class constructor before any logging shortcut is used.
        /// </summary>
        static TStudioLoggerHelper()
        {
            RuntimeHelpers.RunClassConstructor(typeof(IStudioLoggerDelphiUnit.Units.IStudioLoggerDelphiUnit).TypeHandle);
        }

    }

}
