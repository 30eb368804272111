using System.Collections.Generic;
using System.Data.SqlClient;
using log4net;
using log4net.Config;
using System.IO;

namespace BriraFen.Logging
{
    /// <summary>
    /// Singleton front for log4net that caches one ILog per name string; each level has an overload
    /// that writes to the "root" logger and overloads that take a logger name, with or without an
    /// exception, and every one checks that the level is enabled before writing.
    /// </summary>
    public sealed class Logger
    {
        /// <summary>
        /// Name of the default logger, which the static constructor caches and every one-argument
        /// logging overload uses.
        /// </summary>
        private const string Root = "root";
        private static readonly Logger instance;
        /// <summary>
        /// Cache from logger name to log4net logger; GetLogger fills it on first use and locks on
        /// the dictionary itself.
        /// </summary>
        private Dictionary<string, ILog> logger = new Dictionary<string, ILog>();

        // Private constructor to avoid instantiation of this class outside
        private Logger()
        {
        }

        // static constructor to initialize the variables, clr reads it before the first
        // instance creation of a class or referencing a static member
        static Logger()
        {
            // The instance has to exist before the next line, because Instance reads this field to
            // reach the cache.
            instance = new Logger();
            // initialize
            Instance.Loggers.Add(Root, LogManager.GetLogger(Root));
        }

        /// <summary>
        /// Initialize the logger from a file... normally from a .config
        /// </summary>
        /// <param name="file">config file</param>
        public static void Initialize(string file)
        {
            // Applies the log4net settings in the given file and reloads them when the file
            // changes.
            XmlConfigurator.ConfigureAndWatch(new FileInfo(file));
        }

        /// <summary>
        /// holds all loggers in a type/logger dictionary
        /// </summary>
        private Dictionary<string, ILog> Loggers
        {
            get { return logger; }
        }

        /// <summary>
        /// Singelton instance of Logger
        /// </summary>
        public static Logger Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// The root log
        /// </summary>
        private ILog Log
        {
            get
            {
                return GetLogger(Root);
            }
        }

        /// <summary>
        /// Retrieves logger by type from the dcitionary
        /// a new logger will be crearted if none is contained
        /// within the dictionary
        /// </summary>
        private ILog GetLogger(string type)
        {
            ILog l = null;

            // The lock keeps the lookup and the Add together, so two threads asking for the same
            // new name cannot both reach Add, where the second would throw on the duplicate key.
            lock (Loggers)
            {
                if (Loggers.ContainsKey(type))
                {
                    l = Loggers[type];
                }
                else
                {
                    // On the first request for a name such as "Orders", this creates its log4net
                    // logger and caches it, so later calls skip LogManager.
                    l = LogManager.GetLogger(type);
                    Loggers.Add(type, l);
                }
            }

            return l;
        }

        /// <summary>
        /// Each Is* helper looks the logger up by name, so checking a name not seen before also
        /// caches a new logger for it.
        /// </summary>
        private bool IsDebug(string type)
        {
            return GetLogger(type).IsDebugEnabled;
        }

        private bool IsInfo(string type)
        {
            return GetLogger(type).IsInfoEnabled;
        }

        private bool IsWarning(string type)
        {
            return GetLogger(type).IsWarnEnabled;
        }

        private bool IsError(string type)
        {
            return GetLogger(type).IsErrorEnabled;
        }

        private bool IsFatal(string type)
        {
            return GetLogger(type).IsFatalEnabled;
        }

        public void Debug(string message)
        {
            Debug(Root, message);
        }

        public void Debug(string type, string message)
        {
            // Skips the write when the level is off; the second GetLogger call is then always a
            // cache hit.
            if (IsDebug(type))
            {
                GetLogger(type).Debug(message);
            }
        }

        public void Debug(string type, string message, System.Exception exception)
        {
            if (IsDebug(type))
            {
                // The exception goes to log4net with the message, so the configured layout decides
                // how it is rendered.
                GetLogger(type).Debug(message, exception);
            }
        }

        /// <summary>
        /// Logs the sql command and all of its parameters (debug level)
        /// </summary>
        /// <param name="cmd">sql command</param>
        public void DebugSqlCommand(SqlCommand cmd)
        {
            string msg = "";

            // The text starts as "SqlCommand: " plus the command text and a trailing space.
            msg = string.Format("SqlCommand: {0} ", cmd.CommandText);
            foreach (SqlParameter par in cmd.Parameters)
            {
                // Appends ",name=value" for each parameter; for example, text "GetUser" with @id=5
                // gives "SqlCommand: GetUser ,@id=5".
                msg += string.Format(",{0}={1}", par.ParameterName, par.SqlValue.ToString());
            }

            // Written through the root logger at debug level, so it shows only when root has debug
            // enabled, whatever logger the caller uses elsewhere.
            Debug(msg);
        }

        public void Info(string message)
        {
            // Like every one-argument overload, this routes to the logger named by Root.
            Info(Root, message);
        }

        public void Info(string type, string message)
        {
            if (IsInfo(type))
            {
                GetLogger(type).Info(message);
            }
        }

        public void Info(string type, string message, System.Exception exception)
        {
            if (IsInfo(type))
            {
                GetLogger(type).Info(message, exception);
            }
        }

        public void Warn(string message)
        {
            Warn(Root, message);
        }

        public void Warn(string type, string message)
        {
            if (IsWarning(type))
            {
                GetLogger(type).Warn(message);
            }
        }

        public void Warn(string type, string message, System.Exception exception)
        {
            if (IsWarning(type))
            {
                GetLogger(type).Warn(message, exception);
            }
        }

        public void Error(string message)
        {
            Error(Root, message);
        }

        public void Error(string type, string message)
        {
            // Error output follows the same check-then-write pattern, so a name whose level is
            // above Error writes nothing.
            if (IsError(type))
            {
                GetLogger(type).Error(message);
            }
        }

        public void Error(string type, string message, System.Exception exception)
        {
            if (IsError(type))
            {
                GetLogger(type).Error(message, exception);
            }
        }

        public void Fatal(string message)
        {
            Fatal(Root, message);
        }

        public void Fatal(string type, string message)
        {
            if (IsFatal(type))
            {
                GetLogger(type).Fatal(message);
            }
        }

        public void Fatal(string type, string message, System.Exception exception)
        {
            // Fatal is the highest level here; if even this is disabled for the name, the message
            // and exception are dropped.
            if (IsFatal(type))
            {
                GetLogger(type).Fatal(message, exception);
            }
        }
    }
}
