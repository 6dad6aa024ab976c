/*
 * Tests the service's operations on the shared item lists: adding, listing, deleting, reordering,
 * and saving and loading settings. The first test sends the items through two round trips, first
 * through the default settings file and then through a settings file that is downloaded and
 * uploaded again in chunks. Clearing the items before each load shows that the values come from
 * the file. The second test follows three fields through a move, a swap and a multi-item move,
 * tracing each new order by id.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EmailParserBackendApi.Api;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The item operations of the service and the settings files they are kept in.</summary>
    public class ItemsTests
    {
        public ItemsTests() { TestEnvironment.Init(); }

        [Fact]
        public void ItemsAreAddedListedDeletedSavedAndLoadedAgain()
        {
            Processing.SetItems();
            var service = new Service();
            // Each call gives a larger id than the last, so both fields end up with larger ids
            // than the source, as the assertion below checks.
            int source_id = service.GetNewId();
            service.AddItems(ListType.sources, new List<Item> { new SourceFileSystemFolder { id = source_id, name = "inbox", folder_path = "/tmp" } }, 0);
            int field_a = service.GetNewId(), field_b = service.GetNewId();
            service.AddItems(ListType.fields, new List<Item> { new FieldRegExp { id = field_a, name = "a", expression = "x" }, new FieldEmpty { id = field_b, name = "b" } }, -1);
            // The list keeps the fields in the order they were added.
            Assert.Equal(new[] { field_a, field_b }, service.GetList(ListType.fields).Select(i => i.id));
            Assert.True(field_b > field_a && field_a > source_id);

            service.DeleteItems(new List<int> { field_b });
            Assert.Equal(new[] { field_a }, service.GetList(ListType.fields).Select(i => i.id));

            // Saved in the default file and loaded back from it.
            ItemsStore.SaveSettings();
            // The lists are cleared first, so the lookups below can only succeed from what was
            // loaded.
            Processing.SetItems();
            ItemsStore.LoadSettingsFromDefaultPath();
            Assert.Equal("/tmp", ((SourceFileSystemFolder)service.GetItem(source_id)).folder_path);
            Assert.Equal("x", ((FieldRegExp)service.GetItem(field_a)).expression);

            // Downloaded as a settings file, uploaded again in two chunks and loaded with the sources disabled.
            service.SaveToEPSettingsFile();
            // Read 100 bytes at a time at the offset reached so far, until total_file_size bytes
            // are held.
            var first = service.DownloadEPSettingsFile(0, 100);
            var bytes = new List<byte>(first.chunk_byte_array);
            while (bytes.Count < first.total_file_size)
                bytes.AddRange(service.DownloadEPSettingsFile(bytes.Count, 100).chunk_byte_array);
            Processing.SetItems();
            // Uploaded in two pieces, each given its offset, its length and the total size: the
            // first 50 bytes, then the rest from offset 50.
            service.UploadSettingsFile(bytes.Take(50).ToArray(), 0, 50, bytes.Count);
            service.UploadSettingsFile(bytes.Skip(50).ToArray(), 50, bytes.Count - 50, bytes.Count);
            service.LoadEPSettingsFile(true);
            // Field b, deleted before the save, stays gone after the reload.
            Assert.Equal(new[] { field_a }, service.GetList(ListType.fields).Select(i => i.id));
            Assert.False(service.GetItem(source_id).enabled);
        }

        [Fact]
        public void ItemsAreMovedAndSwappedInTheirList()
        {
            Processing.SetItems(new FieldEmpty { id = 1, name = "a" }, new FieldEmpty { id = 2, name = "b" }, new FieldEmpty { id = 3, name = "c" });
            var service = new Service();
            // Moving index 0 to 2 takes id 1 out and puts it last, so 1,2,3 becomes 2,3,1.
            service.MoveItems(ListType.fields, new List<MovePair> { new MovePair { old_index = 0, new_index = 2 } });
            Assert.Equal(new[] { 2, 3, 1 }, ItemsStore.fields.Select(f => f.id));
            // Swapping indexes 0 and 1 turns 2,3,1 into 3,2,1.
            service.SwapItems(ListType.fields, new List<SwapPair> { new SwapPair { index_a = 0, index_b = 1 } });
            Assert.Equal(new[] { 3, 2, 1 }, ItemsStore.fields.Select(f => f.id));
            // The items at indexes 2 and 1, ids 1 and 2, go to index 0 in the order given, so
            // 3,2,1 becomes 1,2,3.
            service.MoveItems2(ListType.fields, new List<int> { 2, 1 }, 0);
            Assert.Equal(new[] { 1, 2, 3 }, ItemsStore.fields.Select(f => f.id));
        }
    }
}
