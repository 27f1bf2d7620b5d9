using System;

namespace RallaDex
{
    /// <summary>
    /// Event Handler
    /// </summary>
    /// <param name="o">Object calling</param>
    /// <param name="e">Click Arg</param>
    public delegate void BBEventHandler(object o, BBEventArgs e);
}
