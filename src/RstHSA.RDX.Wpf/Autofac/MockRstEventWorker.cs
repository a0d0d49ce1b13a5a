/*
 * Implements IRstEventWorker with no behaviour: neither event is raised here, Dispose releases
 * nothing, and StartWorker finishes immediately.
 */
using RST.Event;
using System;
using System.Threading.Tasks;

namespace RstHSA.RDX.Wpf.Autofac
{
    public class MockRstEventWorker : IRstEventWorker
    {
        public event EventHandler<RstEventArgs> AnyEvent;

        public event EventHandler<RstEventArgs> CustomEvent;

        public void Dispose()
        {
        }

        public Task StartWorker()
        {
            // Awaiting callers resume at once, because the task is already complete.
            return Task.CompletedTask;
        }
    }
}
