// Stand-in for DevExpress's diagram control on Windows Forms: the handlers that replace a command of the diagram.
using System;
using System.Collections.Generic;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramCommands
    {
        private readonly DiagramCommandHandlers _handlers = new DiagramCommandHandlers();

        public void RegisterHandlers(Action<DiagramCommandHandlers> register, bool updateCommands = true)
        {
            register(_handlers);
        }

        /// <summary>Runs the command's handler when one is registered and allows it.</summary>
        internal void Execute(DiagramCommand command)
        {
            if (_handlers.Handlers.TryGetValue(command, out var handler) && handler.Item2())
                handler.Item1();
        }
    }

    public class DiagramCommandHandlers
    {
        internal readonly Dictionary<DiagramCommand, Tuple<Action, Func<bool>>> Handlers = new Dictionary<DiagramCommand, Tuple<Action, Func<bool>>>();

        public void RegisterHandler(DiagramCommand command, Action execute, Func<bool> canExecute)
        {
            Handlers[command] = Tuple.Create(execute, canExecute);
        }
    }
}
