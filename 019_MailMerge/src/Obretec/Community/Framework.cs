// SaveToFileAction.cs imports this namespace of the document SDK and uses nothing from it; declaring it
// lets the import stand.
namespace Obretec.Community.Framework
{
}
