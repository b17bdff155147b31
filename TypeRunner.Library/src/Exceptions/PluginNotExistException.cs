/*
 * Defines the exception for a plugin that does not exist. Its constructors pass an optional
 * message and inner exception to Exception.
 */
using System;
using TypeRunner.Library.Entity;

namespace TypeRunner.Library.Exceptions
{
    /// <summary>
    /// Plugin不存在异常
    /// </summary>
    public class PluginNotExistException : Exception
    {
        public PluginNotExistException()
        { }

        public PluginNotExistException(string message)
            : base(message)
        { }

        public PluginNotExistException(string message, Exception inner)
            : base(message, inner)
        { }


    }
}
