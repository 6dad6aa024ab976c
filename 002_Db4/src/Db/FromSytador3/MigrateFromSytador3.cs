/*
 * Reads the files table into one list in id-ordered pages, each page starting just after the
 * highest id read so far.
 */
using System.Collections.Generic;
using System.Linq;

namespace Db.FromSytador3
{
    public class MigrateFromSytador3
    {
        public static int ChunkSize = 10000;

        static List<Db3.file> LoopToGetFilesInChunks(dbMigrateFromSytador3DataContext db, int maxIdAlreadyProcessed, int chunkSize,
            List<Db3.file> done)
        {
            // Ordering before Take keeps pages contiguous: with chunkSize 3 and ids 1 to 5, the
            // pages are 1–3 and 4–5, and the next query is empty, which ends the recursion.
            var filesToMigrate = db.files.OrderBy(f => f.id).Where(f => f.id > maxIdAlreadyProcessed).Take(chunkSize).ToList();
            if (filesToMigrate.Any())
            {
                done.AddRange(filesToMigrate);
                maxIdAlreadyProcessed = filesToMigrate.Select(f => f.id).Max();
                // Each non-empty page adds one level of recursion.
                return LoopToGetFilesInChunks(db, maxIdAlreadyProcessed, chunkSize,
                    done);
            }
            else
            {
                return done;
            }
        }
    }
}
