/*
 * Fetches every file2 row whose idTaggable appears in the given id query, in id order and
 * chunkSize rows per database round trip. Each recursive call appends one chunk to the caller's
 * list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Db.FromSytador4
{
    public class MigrateFromSytador4
    {
        #region loopToGetFilesInChunks
        private static List<Db4.file2> LoopToGetFilesInChunks(
            dbMigrateFromSytador4DataContext db,
            IQueryable<int> qIdTaggablesInOrg,
            int maxIdAlreadyProcessed,
            int chunkSize,
            List<Db4.file2> done
        )
        {
            // Sorting by id and taking only ids above the last maximum pages through the rows.
            // With chunkSize 500, if the first chunk ends at id 812, the next query starts after
            // 812.
            var chunk =
                db.file2s.
                    Join(qIdTaggablesInOrg, f => f.idTaggable, c => c, (f, c) => f).
                    OrderBy(f => f.id).
                    Where(f => f.id > maxIdAlreadyProcessed).
                    Take(chunkSize).
                    ToList()
            ;

            if (chunk.Any())
            {
                done.AddRange(chunk);

                maxIdAlreadyProcessed = chunk.Select(f => f.id).Max();

                // Recursion depth equals the number of non-empty chunks.
                return
                    LoopToGetFilesInChunks(
                        db,
                        qIdTaggablesInOrg,
                        maxIdAlreadyProcessed,
                        chunkSize,
                        done
                    )
                ;
            }

            // This is the same list passed in as done.
            return done;
        }
        #endregion
    }
}
