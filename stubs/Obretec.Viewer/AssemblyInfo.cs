// Stand-in for the WPF viewer part of the document SDK: the page panels of 017 override its internal
// members, so they see them.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Obretec.Controls.WPF")]
