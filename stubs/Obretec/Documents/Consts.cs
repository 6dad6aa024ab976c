// Stand-in for the document SDK's string resources (Obretec.Documents.Consts.RESOURCES). The SDK's
// texts are not here: a lookup answers the resource's name.
namespace Obretec.Documents
{
    public static class Consts
    {
        public static readonly ResourceTable RESOURCES = new ResourceTable();

        public sealed class ResourceTable
        {
            public string GetString(string name)
            {
                return name;
            }
        }
    }
}
