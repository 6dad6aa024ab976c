using System;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using System.Threading;

namespace OverlayHandlerCommon
{
    /// <summary>
    /// The state of one overlay handler, kept by its host across Explorer's calls and filled by
    /// Common.InitIfNeeded on the first one. The mmf fields hold the last opened mapping, so the
    /// named memory stays alive while the handler runs.
    /// </summary>
    public class handlerData
    {
        public readonly object gLock = new object();
        public bool initialized;
        public Mutex mutexLockMmfTabOv;
        public Mutex mutexLockMmfCmOv;
        public MemoryMappedFile mmfTabOv;
        public MemoryMappedFile mmfCmOv;
        public Queue<PairPathCachedValue> filesToAskSytador;
        public Queue<string> gLog;
        public Dictionary<string, bool> cache;
        public bool overlaysDisabledInConfig;
        public bool useXmlDbMirrorDoNotQuerySql;
        public string sharedXmlDataFolder;
        public DateTime timeTheOverlayHandlerStarted;
    }
}
