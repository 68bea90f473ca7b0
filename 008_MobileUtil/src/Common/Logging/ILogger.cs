using System;

namespace Mobile.Util.Common.Logging
{
    /// <summary>
    /// The logging calls that the application makes; Logger is the implementation.
    /// </summary>
    public interface ILogger
    {
        void Debug(string message, params object[] paramList);

        void Info(string message, params object[] paramList);

        void Warn(string message, params object[] paramList);

        void Error(string message, params object[] paramList);

        void Error(Exception exception, string message = null, params object[] paramList);
    }
}
