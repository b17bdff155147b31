/*
 * Declares an event-args type carrying an alias name, and the abstract disposable base that every
 * runner subclasses.
 */
using System;
using TypeRunner.Library.Entity;

namespace TypeRunner.Library
{
    public class AddRemoveAliasEventArgs : EventArgs
    {

        public string aliasName;

        public AddRemoveAliasEventArgs(string name)
        {
            aliasName = name;
        }
    }

    /// <summary>
    /// 运行器类基类
    /// </summary>
    public abstract class BaseRunner : IDisposable
    {
        /// <summary>
        /// Each subclass decides how a CommandEntity is executed; no null check happens here.
        /// </summary>
        public abstract void Run(CommandEntity command);


        public abstract void Dispose();
    }
}
