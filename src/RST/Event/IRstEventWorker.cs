/*
 * Disposable worker exposing two RstEventArgs events and an asynchronous start method.
 */
using System;
using System.Threading.Tasks;

namespace RST.Event
{
    public interface IRstEventWorker : IDisposable
    {
        event EventHandler<RstEventArgs> AnyEvent;

        event EventHandler<RstEventArgs> CustomEvent;

        Task StartWorker();
    }
}
