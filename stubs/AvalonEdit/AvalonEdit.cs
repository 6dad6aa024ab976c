// Stand-in for the AvalonEdit WPF text editor. 006 imports four of its namespaces (ActionParseFieldPanel)
// and calls nothing in them, so each namespace holds one empty class of the editor's (compile only).
using System.Windows;
using System.Windows.Controls;

namespace ICSharpCode.AvalonEdit
{
    /// <summary>The editor control.</summary>
    public class TextEditor : Control
    {
    }
}

namespace ICSharpCode.AvalonEdit.CodeCompletion
{
    /// <summary>The completion list window.</summary>
    public class CompletionWindow : Window
    {
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting
{
    /// <summary>The registry of syntax highlightings.</summary>
    public class HighlightingManager
    {
    }
}

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    /// <summary>Loads a highlighting definition.</summary>
    public static class HighlightingLoader
    {
    }
}
