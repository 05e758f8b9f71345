// Stand-in for the maker's logging library (namespace Jalterex.Logging): only the members that the
// program calls, handed on to the log4net package.
using System;

namespace Jalterex.Logging
{
    public interface ILog
    {
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsFatalEnabled { get; }
        void Info(object message, Exception exception = null);
        void Warn(object message, Exception exception = null);
        void Error(object message, Exception exception = null);
        void Fatal(object message, Exception exception = null);
        void DebugFormat(string format, params object[] args);
        void InfoFormat(string format, params object[] args);
        void WarnFormat(string format, params object[] args);
    }

    public static class LogManager
    {
        /// <summary>
        /// Reads the log4net section of the program's configuration file; without one, messages go
        /// to the console.
        /// </summary>
        public static void Configure()
        {
            var repository = log4net.LogManager.GetRepository(System.Reflection.Assembly.GetCallingAssembly());
            if (System.Configuration.ConfigurationManager.GetSection("log4net") != null)
                log4net.Config.XmlConfigurator.Configure(repository);
            else
                log4net.Config.BasicConfigurator.Configure(repository);
        }

        public static ILog GetLogger(string name)
        {
            return new Logger(log4net.LogManager.GetLogger(System.Reflection.Assembly.GetCallingAssembly(), name));
        }

        public static ILog GetLogger(Type type)
        {
            return new Logger(log4net.LogManager.GetLogger(type));
        }

        private class Logger : ILog
        {
            private readonly log4net.ILog _log;

            public Logger(log4net.ILog log) { _log = log; }

            public bool IsInfoEnabled { get { return _log.IsInfoEnabled; } }
            public bool IsWarnEnabled { get { return _log.IsWarnEnabled; } }
            public bool IsFatalEnabled { get { return _log.IsFatalEnabled; } }
            public void Info(object message, Exception exception = null) { _log.Info(message, exception); }
            public void Warn(object message, Exception exception = null) { _log.Warn(message, exception); }
            public void Error(object message, Exception exception = null) { _log.Error(message, exception); }
            public void Fatal(object message, Exception exception = null) { _log.Fatal(message, exception); }
            public void DebugFormat(string format, params object[] args) { _log.DebugFormat(format, args); }
            public void InfoFormat(string format, params object[] args) { _log.InfoFormat(format, args); }
            public void WarnFormat(string format, params object[] args) { _log.WarnFormat(format, args); }
        }
    }
}
