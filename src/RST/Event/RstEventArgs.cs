/*
 * Event argument type for the worker's events; it carries no data.
 */
using System;

namespace RST.Event
{
    public class RstEventArgs : EventArgs
    {
    }
}
