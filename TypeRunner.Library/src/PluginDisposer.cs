/*
 * Unloads idle plugin command instances: a timer fires every DisposerTimespan seconds and walks
 * ConfigRepository.Instance.PluginCache, disposing each instance last run more than
 * PluginLifeCycle seconds ago. No sweep happens until Start is called; Stop pauses sweeping and
 * Dispose releases the timer.
 */
using System;
using System.Collections.Generic;
using System.Timers;

namespace TypeRunner.Library
{
    /// <summary>
    /// 一個清除過期 plugin 實做的類別
    /// </summary>
    public class PluginDisposer : IDisposable
    {
        private Timer timer;

        private bool disposed = false;

        /// <summary>
        /// 初始化
        /// </summary>
        public PluginDisposer()
        {
            // Timer takes milliseconds, so 60 seconds becomes an interval of 60000.
            timer = new Timer(Constant.DisposerTimespan * 1000);
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        /// <summary>
        /// 啟始清除程序
        /// </summary>
        public void Start()
        {
            timer.Start();
        }

        /// <summary>
        /// 停止清除程序
        /// </summary>
        public void Stop()
        {
            timer.Stop();
        }

        /// <summary>
        /// 每分鐘去檢查所有 plugin 實做是否超過一分鐘沒有使用
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dictionary<string, Entity.PluginEntity> plugins = ConfigRepository.Instance.PluginCache;
            foreach (Entity.PluginEntity plugin in plugins.Values)
            {
                foreach (Entity.PluginCommandInfoEntity info in plugin.Commands.Values)
                {
                    if (info.Instance != null)
                    {
                        // A last run 90 seconds ago gives TotalSeconds 90, above 60, so the
                        // instance is disposed; at exactly 60 it is kept until a later tick.
                        TimeSpan span = DateTime.Now - info.LastRunTime;
                        if (span.TotalSeconds > Constant.PluginLifeCycle)
                        {
                            info.Instance.Dispose();
                            // Clearing the reference marks the command as unloaded, so the null
                            // check skips it on later ticks.
                            info.Instance = null;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    timer.Dispose();
                }
            }
            disposed = true;
        }
    }
}
