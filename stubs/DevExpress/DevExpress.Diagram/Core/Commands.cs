// Stand-in for DevExpress's diagram control on Windows Forms: the commands a caller may override (undo and redo, on Ctrl+Z and Ctrl+Y).
namespace DevExpress.Diagram.Core
{
    public class DiagramCommand
    {
        internal DiagramCommand(string name)
        {
            Name = name;
        }

        internal string Name { get; }
    }

    public static class DiagramCommandsBase
    {
        public static readonly DiagramCommand UndoCommand = new DiagramCommand("Undo");
        public static readonly DiagramCommand RedoCommand = new DiagramCommand("Redo");
    }
}
