using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BravoTix.Tests
{
    /// <summary>
    /// Posts to the thread that installs it, as Application.Run's context does. Mono's own posts to one control made on
    /// whichever thread first used it, so awaits on a later test thread would never come back.
    /// </summary>
    internal sealed class UiContext : SynchronizationContext, IDisposable
    {
        private readonly Control control = new Control();
        private SynchronizationContext previous;

        private UiContext() => _ = control.Handle;

        public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);

        /// <summary>
        /// Until <see cref="Remove"/> (or disposing what it returns), new controls leave it in place. Install it in the test's
        /// body, not before: xunit's own awaits around the body would post to it and never come back.
        /// </summary>
        public static IDisposable Install()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var context = new UiContext { previous = Current };
            SetSynchronizationContext(context);
            return context;
        }

        public void Dispose() => Remove();

        /// <summary>Runs the thread's messages until done, for at most 30 seconds.</summary>
        public static void Until(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Puts the thread's earlier context back, so later tests on the thread don't post to this one.</summary>
        public static void Remove()
        {
            if (Current is UiContext context)
                SetSynchronizationContext(context.previous);
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }
    }
}
