/*
 * Exception type that wraps an underlying failure together with a message.
 */
namespace BriraFen.Wohnbau
{
    using System;

    [Serializable]
    public class ConfigFileMissingException : ApplicationException
    {
        /// <summary>
        /// Sole constructor, so both arguments pass unchanged to ApplicationException.
        /// </summary>
        public ConfigFileMissingException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
