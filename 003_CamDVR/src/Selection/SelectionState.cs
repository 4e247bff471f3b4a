/*
 * Holds one process-wide index in a static field, set to -1 at start.
 */
namespace Selection
{
    internal class SelectionState
    {
        public static int SelectedIndex = -1;

        public SelectionState()
        {
        }
    }
}
