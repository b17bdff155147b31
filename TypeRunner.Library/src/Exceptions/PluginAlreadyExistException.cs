/*
 * Defines the exception for a plugin that already exists. Its three constructors forward an
 * optional message and inner exception to Exception.
 */
using System;
using TypeRunner.Library.Entity;

namespace TypeRunner.Library.Exceptions
{
    /// <summary>
    /// 当Plugin已经存在异常
    /// </summary>
    public class PluginAlreadyExistException : Exception
    {
        public PluginAlreadyExistException()
        { }

        public PluginAlreadyExistException(string message)
            : base(message)
        { }

        public PluginAlreadyExistException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
