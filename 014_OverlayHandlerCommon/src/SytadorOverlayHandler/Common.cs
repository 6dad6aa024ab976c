using System                      ;
using System.Collections.Generic  ;
using System.IO                   ;
using System.Linq                 ;
using System.Runtime.InteropServices ;
using System.Threading            ;
using System.Xml                  ;
using System.Xml.Linq             ;
using Microsoft.FSharp.Core       ;
using OverlayHandlerCommon        ;



namespace SytadorOverlayHandler
{
    public static class Common
    {
        public const int mutexTimeoutMs = 8000  ;
        const int MaxCacheLen = 2000 ;
        static string _nl = Environment.NewLine + Environment.NewLine; 
       
        //the next field is there to make sure that if I am running test with a new dll on the user's machine, and I want to distinguish if the handler that still runs is the old one or the new one (e.g. when the user does not kill the program, and Windows does accept a new dll too, on a new folder, and the old dll is unaffected and old also thanks to Windows's copy on write of dlls) I can look at this value on the log.
        public static readonly string DebugSubVersion = "fffdfd";

        static string EmptyStringOfNull(string s)  
        {
            if (s != null) 
                return s  ; 
            else 
            return "-null-";
        }

        /// <summary> Context menu used to not show the version in the email. Need the
        /// version to activate the correct fix as soon as possible.  
        /// </summary>
        public static string AssemblyVer_safe() 
        {
            try
            {
                var ver1 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() ;
                return ver1;
            }
            catch (Exception e)
            {
                return " Error in assembly ver: " + e.GetType().ToString() + " --- " + e.Message + _nl ;
            }
        }


        public static string preamboloEmail_safe()
        {
            try
            {
                return "overlay handler: username = " + EmptyStringOfNull(Environment.UserName) + ", machine = " + 
                EmptyStringOfNull(Environment.MachineName) + 
                ", overlay handler ver = " + AssemblyVer_safe() +
                _nl
                  ;
            }
            catch
            {
                return "errore in preambolo overlay" + _nl ;
            }
        }


        public static string GetSytadorFolder()
        {
           return  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),  "Confidential")   ;
        }
        /// Get the file path where we store the log.	
         static string GetLogFilePath(int idHandler)
        {
           var sytadorFolder   = GetSytadorFolder();

           // If directory does not exist, create it
		   Directory.CreateDirectory(sytadorFolder)  ;
		
           return Path.Combine(sytadorFolder, "log_overlay_handler" + idHandler.ToString() + ".txt")  ;
        }



        /// <summary> Always called by all the public functions. On the first call it
        /// creates the mutexes, inits the queue of files to ask sytador, the log queue
        /// and the cache, reads the config and starts the worker threads.
        /// </summary>
        public static void InitIfNeeded(int idHandler, handlerData d)
        {
            // The flag lets logging, mmf access and thread startup run outside gLock. Only one
            // caller can ever see initialized false, so the threads start at most once.
            bool firstEverLog = false  ;
            lock (d.gLock)
			{
                if (!d.initialized)
					{
						// The mutex names include idHandler, so each handler id has its own pair
						// of named mutexes shared with the other processes.
						d.mutexLockMmfTabOv = new Mutex(false, "mutexOverlayHandler3Sytador" + idHandler.ToString());
						d.mmfTabOv = null;
						d.mutexLockMmfCmOv =  new Mutex(false, "mutexOverlayHandlerContextMenu" + idHandler.ToString());
						d.mmfCmOv = null;

						d.filesToAskSytador = new Queue<PairPathCachedValue>()   ;
						d.gLog = new Queue<string>()   ;
						d.cache = new Dictionary<string, bool>()  ;

                        d.overlaysDisabledInConfig = false  ;

						d.timeTheOverlayHandlerStarted = DateTime.Now;

						d.initialized = true;
                        firstEverLog = true  ; //to do this outside the lock
					}
			}

            if (firstEverLog)
            {

                    var logquick = new Action<string>( (string a) => Log( d, a, d.timeTheOverlayHandlerStarted ) ) ; 
                    var logquickFs = FuncConvert.ToFSharpFunc<string>(logquick) ;

                    logquick("");
                    logquick("");
                    logquick("________________________________________");
                    logquick("");
                    logquick("");
                    logquick (String.Format("overlay handler {0} is starting. ", idHandler) );
                    logquick ("cache len =  " + d.cache.Count.ToString() );

                    try
                    {
                    debugPrintMmfSytadorOverlayToLog(idHandler, d, logquick);
                    debugPrintMmfCmOverlayToLog(idHandler, d, logquick);

                    logquick( "emptying the mmf with the cache, read by the context menu. ");

                    // An empty cache is written at startup so the context menu does not read
                    // entries left from a previous run.
                    writeOverlayHandlerCacheOnMmfToBeReadByContextMenu(idHandler, d);

                    debugPrintMmfCmOverlayToLog(idHandler, d, logquick);


			        
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            logquick("overlay: error accessing mmf at startup - " + CrashReportFsharp.stringOfException(e));
                        }
                        catch {}
                    }
                    logquick(   DateTime.Now.ToString() + " initializing ver " + AssemblyVer_safe() + " . debug subversion = " + DebugSubVersion ) ;

                    logquick("Fsharp is working? " + CrashReportFsharp.debugFsharpIsWorking());
                    		
                    try
                    {                 
                        logquick("Checking if overlays are enabled in config.xml. ");
                        var doccfg = GetSytadorConfigXdoc() ; 
                        d.overlaysDisabledInConfig = SeeIfOverlaysAreDisabledInConfig( doccfg   ) ;
                        d.useXmlDbMirrorDoNotQuerySql = SeeIfMustUseXmlCache(doccfg) ;
                        d.sharedXmlDataFolder    = readLocationOfXmlSharedDatafolder(doccfg) ;
				        logquick( d.useXmlDbMirrorDoNotQuerySql ? "Quick mode enabled: Using XML cache, not sending messages to Sytador/Sql Server. " : "Quick mode disabled: sending messages to Sytador/Sql server, not using XML cache. ") ; 

				        logquick(  d.overlaysDisabledInConfig ? "Overlays are disabled in config file. Overlay handler is shutting down. " : "Overlays are enabled. ");
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            var subject = "overlay: error checking if overlays are disabled in config  or if xml cache is enabled" ;
                            var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
                            var msg = subject + logtext ;
                            logquick(msg);
                        }
                        catch {}
                        finally
                        {
                           // On a config read failure overlays stay enabled.
                           // useXmlDbMirrorDoNotQuerySql keeps its default, so the mmf threads
                           // start.
                           d.overlaysDisabledInConfig = false  ; //so they are not shut down.
                        }
                    }

				    if (!d.overlaysDisabledInConfig)
					{

                        CrashReportFsharp.execInThreadForceNewThreadDur( true, logquickFs, FuncConvert.ToFSharpFunc<Unit>(new Action<Unit>( aa =>
                            {
				                //periodically trim log file	
				                try
				                {
                                    var logFilePath    = GetLogFilePath(idHandler) ;

                                    int countTimesTrimmedLog = 0 ;
                                    DateTime? lastTimeDeletedLog = null  ;


				                    while (true)
					                {
                                        try
                                        {
                                            Thread.Sleep(2500) ; 

                                            var info = new FileInfo(logFilePath)  ; 
                                            var sinceLastDeletion = findHowLongSinceYouLastDeletedLog(lastTimeDeletedLog) ;
			                                // The log is deleted on the first pass, when more than
			                                // 30 minutes have passed since the last deletion, or
			                                // when it exceeds 500000 bytes. lastTimeDeletedLog is
			                                // set at each deletion, so it is null only before the
			                                // first deletion.
			                                if ( 
                                                lastTimeDeletedLog == null
                                                || sinceLastDeletion > 30
                                                || info.Length > 500000 )
			                                {
			                                    File.Delete(logFilePath);
			                                    lastTimeDeletedLog = DateTime.Now ;
			                                }

				                            var content = new List<string>()  ;
				                            lock(d.gLock)
					                        {
					                            // The queue is swapped out under the lock and
					                            // written to disk outside it, so callers of Log
					                            // never wait on file IO.
					                            content = d.gLog.ToList()  ;
						                        d.gLog.Clear()  ;
					                        }

				                            File.AppendAllLines(logFilePath, content)  ;
                                        }
                                        catch
                                        {
                                            // An IO failure, for example the log file being
                                            // locked, only delays the next attempt. The queued
                                            // lines stay in gLog and are written on a later pass.
                                            Thread.Sleep(2000);
                                        }
                                        finally { countTimesTrimmedLog ++ ; }
					                }
				                }
				                catch (Exception e)
				                {
					                try
					                {
						                var subject = "overlay: crash of thread which trims log file " ;
						                var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
						                var msg = subject + logtext ;
						                logquick(msg);
					                }
					                catch {}
					                logquick ("I sleep one second before retrying -- vfu8fdij")  ;
					                System.Threading.Thread.Sleep(1000);
				                }

               ;} 
                )));


            // The three mmf threads run only in the mode that talks to Sytador. In XML cache mode,
            // answers come from the shared folder files instead.
            if (!d.useXmlDbMirrorDoNotQuerySql)
            {


                CrashReportFsharp.execInThreadForceNewThreadDur( true, logquickFs, FuncConvert.ToFSharpFunc<Unit>(new Action<Unit>( aa =>
                {

				    while (true)
					{
						    try
						    {
						        Thread.Sleep(107);

                                //receive msgs from sytador
                                var msgs =   
                                    EstraiDaXmlGliElementiDirettiAMeOAiMieiTwinDaSytador(d, idHandler)
                                    .Select( xel => 
                                        {
                                           var timeAtt =  xel.Attribute("time") ; 
                                           if (timeAtt == null) 
                                            return null  ;
                                           else
                                           try{
                                                var timeParsed = DateTime.Parse (timeAtt.Value , System.Globalization.DateTimeFormatInfo.InvariantInfo ) 
                                                 ;
                                                return 
                                                    xel.Elements("file")
                                                      .Select( xelFile => 
                                                        {
                                                            // A missing path or correct_value attribute throws
                                                            // here, and the whole message is then dropped by the
                                                            // catch below.
                                                            var path = xelFile.Attribute("path").Value  ;
                                                            var correct_value = Boolean.Parse(xelFile.Attribute("correct_value").Value)  ;

                                                            var msg = new MsgUpdateYourCache() 
                                                                { 
                                                                    path = path, 
                                                                    correctValue = correct_value , 
                                                                    time = timeParsed
                                                                }; 
                                                            return msg;
                                                        } 
                                                      )
                                                      .ToList()
                                                 ;
                                                }
                                                catch
                                                {
                                                    // A parse failure of the time or of any file element
                                                    // discards that whole message rather than part of
                                                    // it.
                                                    return null;    //this client is either broken or of another version (other dll), whatever it is i will ignore it
                                                }
                                        }
                                     )
                                     .Where( m => m != null )
                                     .SelectMany( x => x )
                                     .ToList()
                                     .GroupBy( el => el.path )   //for each path I want only the one with the highest date, because I want the last one.
                                     .Select( g => { var maxTime = g.Max( x => x.time ); return g.Where( x => x.time == maxTime ).First() ;  } ) 
                                     .ToList()
                                      ;

                                // Trimming is done before applying the new replies, so values just
                                // received from Sytador are not the ones evicted.
                                var eliminatedSomething = ifCacheTooBigRemoveSomeElements(d,logquick) ;

                                //update cache locally
                                var updated = false ;
                                foreach (var m in msgs)
                                {
                                    bool oldCorrectValue ; 
                                    lock(d.gLock)
                                    {
                                        // A path not in the cache counts as false, so a reply of
                                        // false for an unknown path is treated as already correct
                                        // and triggers no refresh.
                                        oldCorrectValue = d.cache.ContainsKey( m.path ) ? d.cache[ m.path ] : false  ;

                                        d.cache[m.path] = m.correctValue ;
                                        updated = true  ;
                                    }
                                    logquick(    "Sytador told me the correct value for this file: " + m.path  + ", correct value = " + m.correctValue.ToString() )  ;                                
                                    if (oldCorrectValue != m.correctValue)
                                    {
                                        logquick("my cache was wrong and has been updated: " + m.path + ", correct value = " + m.correctValue.ToString()
                                         +  ". Now I ask windows to ask me again for the correct value of this file.")  ;
                                       //ask Windows to ask me again for the icon.
                                       var ptrFilePath = Marshal.StringToHGlobalUni(m.path);
                                       try
                                       {
                                            Shell.SHChangeNotify( 
                                                Shell.HChangeNotifyEventID.SHCNE_UPDATEITEM  , 
                                                Shell.HChangeNotifyFlags.SHCNF_PATHW, ptrFilePath, IntPtr.Zero);
                                       }
                                       finally
                                       {
                                            Marshal.FreeHGlobal(ptrFilePath);
                                       }
                                    }
                                    else
                                    {
                                        logquick( "My cache was already correct for file " + m.path  + ". Doing nothing" )  ;
                                    }
                                }

                                // The context menu copy is rewritten only when the cache changed
                                // in memory. When nothing changed, the mmf write and its mutex are
                                // skipped.
                                if (updated || eliminatedSomething)
                                {
                                    writeOverlayHandlerCacheOnMmfToBeReadByContextMenu(idHandler, d);
                                }

				            }
						    catch (Exception e)
						    {
							    try
							    {
									var subject = "overlay: error receiving msg from sytador - " ;
									var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
									var msg = subject + logtext ;
								    logquick(msg);
							    }
							    catch {}
							    logquick ("I sleep 1 second before retrying - 8rj8uvru8")  ;
							    Thread.Sleep(1000);
						    }
					}


                    ;} 
                )));



			    CrashReportFsharp.execInThreadForceNewThreadDur( true, logquickFs, FuncConvert.ToFSharpFunc<Unit>(new Action<Unit>( aa =>
				//ask icon for specified file to Sytador
				{


				    while (true)
					{
						    try
						    {

						        Thread.Sleep(900);
                                // The queue is drained under the lock, so paths enqueued while a
                                // message is being written wait for the next 900 ms pass.
                                var pathsAndOldCachedValues = new List<PairPathCachedValue>()   ; //l asko Sytador solo per questi quando scrivo mmf, per efficienza.
						        lock(d.gLock)
						        {
                                    pathsAndOldCachedValues =  d.filesToAskSytador.ToList()  ;
                                    d.filesToAskSytador.Clear() ;
						        }
                                var now = DateTime.Now  ;
                                var serializedPathsToAskSytador = 
                                    pathsAndOldCachedValues
                                    .ConvertAll( pa => new XElement("tell_me_if_cache_is_correct", 
                                        new XAttribute("path", pa.Path), 
                                        new XAttribute("time", now.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo) )  )  ) ;


						        if (serializedPathsToAskSytador.Any())
                                {
							        var mutMmfTabOv=d.mutexLockMmfTabOv ;
							        // This throws on timeout rather than touching the mmf
							        // unprotected. The outer catch logs the error and the drained
							        // paths are lost until Windows asks again.
							        if (! mutMmfTabOv.WaitOne(mutexTimeoutMs)) 
							        {
								        throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = jde8jd3uij")  ;
							        }
							        try
							        {
								        var stringNameMmfOverlay =  "mmfOverlayHandler3Sytador" + idHandler.ToString() ;
								        string strXMmf = null  ;
								        d.mmfTabOv =
									        CommonSytadorAndExplorerExtensions.MemoryMappedUtils.getStringFromMmf
									        ( stringNameMmfOverlay, out strXMmf, 5000000) ;

								        var xdocMmf = openXdocOrCreate(strXMmf) ;

                                        // This query is lazy. The Count and the Remove below each
                                        // re-evaluate it against the document, and the Remove
                                        // happens before the new requests are added so they are
                                        // never removed in the same pass.
                                        var oldone = xdocMmf.Root.Elements("tell_me_if_cache_is_correct")
                                          .Where( xel => 
                                          { 
                                             var time_att = xel.Attribute("time") ; 
                                             if (time_att == null) return true  ;
                                             try {
                                                 var time   = DateTime.Parse (time_att.Value , System.Globalization.DateTimeFormatInfo.InvariantInfo )  ; 
                                                  // Requests older than 20 seconds, or with a missing
                                                  // or unparseable time, are dropped from the mmf.
                                                  // This keeps requests that Sytador never answered
                                                  // from piling up toward the 5000000 size limit.
                                                  return now.Subtract(time).TotalSeconds > 20 ; 
                                             }
                                            catch{ return true; }
                                          } ) 
                                         ;
                                        // The count is taken before Remove, because Remove
                                        // detaches the elements and the lazy query would then see
                                        // none.
                                        var numRemoved  = oldone.Count();
                                        if (numRemoved > 0)
                                        {
                                            oldone.Remove();
                                            logquick (  String.Format("deleted from mmf {0} messages to sytador, older than 20 seconds. Remaining: {1} in mmf" , numRemoved, xdocMmf.Root.Elements("tell_me_if_cache_is_correct").Count() ) ) ; 
                                        }

                                        xdocMmf.Root.Add(serializedPathsToAskSytador ) ;
								        var strXDmf = xdocMmf.ToString() ;
								        bool fitted ;
									    d.mmfTabOv=  
										    CommonSytadorAndExplorerExtensions.MemoryMappedUtils.writeStringToMmf2
										    (stringNameMmfOverlay   , strXDmf, out fitted, 5000000)     ;
								        // If the document is too large, nothing is written and the
								        // requests are only logged as lost.
								        if (fitted == false)
                                        {
                                            logquick (">>> OVERLAY ERROR: message to sytador did not fit in mmf. Not written.")  ;
								        }
                                        else
                                        {
                                            try
                                            {
                                                var msg =  "I am asking Sytador for the correct value for these files:    " + 
                                                    pathsAndOldCachedValues.Select( p => "path = " + p.Path ).Aggregate( (a, b) => a + "--------"  + b)    ;  

                                                logquick(msg)  ;
                                            }
                                            catch{}
                                        }

							        }
							        finally
							        {
								        mutMmfTabOv.ReleaseMutex() ;
							        }
						        }

						    }
						    catch (Exception e)
						    {
							    try
							    {
									var subject = "overlay:  error sending msg to Sytador - " ;
									var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
									var msg = subject + logtext ;
								    logquick(msg);
							    }
							    catch {}
						    }
					}
				;} 
                )));


                CrashReportFsharp.execInThreadForceNewThreadDur( true, logquickFs, FuncConvert.ToFSharpFunc<Unit>(new Action<Unit>( aa =>
                {

				    while (true)
					    {
						    try
						    {
								Thread.Sleep(1002);

                                EliminaMessaggiDirettiAMeDaSytadorPiuVecchiDiTot(d, idHandler, logquick ) ;

						    }
						    catch (Exception e)
						    {
							    try
							    {
									var subject = "overlay: error removing old msgs from sytador - " ;
									var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
									var msg = subject + logtext ;
								    logquick(msg);
							    }
							    catch {}
							    logquick ("I sleep 1 second before retrying - vuv8rur8")  ;
							    Thread.Sleep(1000);
						    }
					    }

                ;} 
                )));


            } //if not use xml cache

									} //if not exit because overlays disabled

            } //first ever log



        }





		/// <summary>
		/// Returns minutes, or null if the log was never deleted. A comparison of null with 30 is
		/// false, which is why the caller tests the null case separately.
		/// </summary>
		public static double? findHowLongSinceYouLastDeletedLog( DateTime? lastTimeDeletedLog )
         {
            if (lastTimeDeletedLog != null)  
                return (DateTime.Now.Subtract(lastTimeDeletedLog.Value).TotalMinutes )  ;
            else 
                return null ;
         }

        /// <summary> If the cache has grown too big, remove some elements from it.
        /// </summary>
        static bool ifCacheTooBigRemoveSomeElements(handlerData d, Action<string> logquick)
        {
            bool ret = false ; 
            lock (d.gLock)
            {
                if (d.cache.Count > MaxCacheLen)
                {
                    logquick(    "trimming the cache because it was longer than " + MaxCacheLen.ToString() + " files")  ;
                    // Take(MaxCacheLen) removes 2000 entries, not just the excess. For example,
                    // 2001 entries shrink to 1. ToList materializes them first, because removing
                    // keys while enumerating the dictionary would throw.
                    var elementsToRemove2 = d.cache.Take(MaxCacheLen).ToList()  ; //so they are not lazy and removing files from cache does not change this list
                    foreach(var el in elementsToRemove2)
                    {
                        d.cache.Remove(el.Key) ;
                        ret = true  ;
                    }
                }
            }
            return ret ;
        }
	
        /// <summary> Make the content of the mmf equal to the content of the dictionary.
        /// </summary>
        static void writeOverlayHandlerCacheOnMmfToBeReadByContextMenu(int idHandler, handlerData d)
        {
            var docCache = new XElement("root" )  ;
            docCache.Add( new XAttribute("idHandler", idHandler) );
            string strToWrite  ;
            lock (d.gLock)
            {
                foreach (var p in d.cache)
                {
                    // Only true entries are written. A path absent from the mmf therefore means no
                    // overlay, so false entries can be left out to save space.
                    if (p.Value == true)   //no false, it means file unaffected by this dll
                    {
                         var fil = new XElement("file") ;
                         docCache.Add( fil  ) ;
                         fil.Add( new XAttribute("path", p.Key ) ) ;
                    }
                }
            }
            // The XML is built under gLock but serialized and written outside it, so the
            // in-process lock is never held while waiting on the cross-process mutex.
            strToWrite = docCache.ToString() ;

            if ( ! d.mutexLockMmfCmOv.WaitOne(mutexTimeoutMs)) 
            {
                throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = nhkjmgr4ki")  ;
            }
            try
            {
                        var mmfstrname = "mmfCmOverlayHandler" + idHandler.ToString()  ;


			            bool fits = false  ;
			            d.mmfCmOv = CommonSytadorAndExplorerExtensions.    
			            MemoryMappedUtils.writeStringToMmf2(
				            mmfstrname,
				            strToWrite, out fits, 5000000);
			            if (fits == false)
			            {
				          
                            // Thrown inside try so the finally still releases the mutex. The
                            // caller's loop logs it and retries.
                            throw new Exception (">>>> ERROR: Cache did not fit in mmf. How many files in cache: " + d.cache.Count.ToString() +
                             ". Need to change the cache empty algo, or increase the mmf size.")   ;
			            }
                            

            }
            finally
            {
			    d.mutexLockMmfCmOv.ReleaseMutex();
            }

        }
		

        static void debugPrintMmfCmOverlayToLog(int idHandler, handlerData d,
			Action<string> logquick)
		{
            var mutMmfCmOv = d.mutexLockMmfCmOv ;
            if ( ! mutMmfCmOv.WaitOne(mutexTimeoutMs)) 
            {
                throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = nhkjmg9hitoirrrgr4ki")  ;
            }
            try
            {
                        var mmfstrname = "mmfCmOverlayHandler" + idHandler.ToString()  ;


			            string str ;
			            d.mmfTabOv = CommonSytadorAndExplorerExtensions.    
			            MemoryMappedUtils.getStringFromMmf(
				            mmfstrname,
                            out str, 5000000);
						
						        var xml1 = openXdocOrCreate(str) ;
                                var cnt = xml1.ToString()   ;

                                logquick("content of MMF between overlay and context menu : " + cnt)  ;
                  

            }
            finally
            {
			    mutMmfCmOv.ReleaseMutex();
            }

        }



        static void debugPrintMmfSytadorOverlayToLog(int idHandler, handlerData d,
			Action<string> logquick)
		{
            var mutMmfTabOv = d.mutexLockMmfTabOv ;
            if ( ! mutMmfTabOv.WaitOne(mutexTimeoutMs)) 
            {
                throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = r44gfggfssdf")  ;
            }
            try
            {
                        var mmfstrname = "mmfOverlayHandler3Sytador" + idHandler.ToString()  ;


                        string str ;
			            d.mmfTabOv = CommonSytadorAndExplorerExtensions.    
			            MemoryMappedUtils.getStringFromMmf(
				            mmfstrname,
				            out str, 5000000);
						


						        var xml2 = openXdocOrCreate(str) ;

                                var cnt = xml2.ToString()   ;

                                logquick("content of MMF between overlay and sytador : " + cnt)  ;
            }
            finally
            {
                mutMmfTabOv.ReleaseMutex()    ;
            }
        }


        static List<XElement> EstraiDaXmlGliElementiDirettiAMeOAiMieiTwinDaSytador( handlerData d, int idHandler)
		{
            var mutMmfTabOv = d.mutexLockMmfTabOv ;
            if ( ! mutMmfTabOv.WaitOne(mutexTimeoutMs)) 
            {
                throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = u8ruir")  ;
            }
            List<XElement> ret  ;
            try
            {
                        var mmfstrname = "mmfOverlayHandler3Sytador" + idHandler.ToString()  ;


			            string str ;
			            d.mmfTabOv = CommonSytadorAndExplorerExtensions.    
			            MemoryMappedUtils.getStringFromMmf(
				            mmfstrname,
				            out str, 5000000);
						


						        var xml2 = openXdocOrCreate(str) ;


                                ret = xml2.Root.Elements("update_your_cache").ToList()   ;
            }
            finally
            {
                        mutMmfTabOv.ReleaseMutex()    ;
            }
            return ret ;

        }

        static void EliminaMessaggiDirettiAMeDaSytadorPiuVecchiDiTot(handlerData d, int idHandler, Action<string> logquick)
		{
            var mutMmfTabOv = d.mutexLockMmfTabOv ;
            if ( ! mutMmfTabOv.WaitOne(mutexTimeoutMs)) 
            {
                throw new Exception("overlay handler could not enter critical section: id handler = " + idHandler.ToString() + ", debug str = 58u585")  ;
            }
            try
            {
                        var mmfstrname = "mmfOverlayHandler3Sytador" + idHandler.ToString()  ;


			            string str ;
			            d.mmfTabOv = CommonSytadorAndExplorerExtensions.    
			            MemoryMappedUtils.getStringFromMmf(
				            mmfstrname,
				            out str, 5000000);
						


						        var xml3 = openXdocOrCreate(str) ;

                                var now = DateTime.Now  ;

                                var oldOnes = 
                                    xml3.Root.Elements("update_your_cache").Where( xel => 
                                    { 
                                        var time_att = xel.Attribute("time") ; 
                                        if (time_att == null) return true  ;
                                        try {
                                            var time   = DateTime.Parse (time_att.Value , System.Globalization.DateTimeFormatInfo.InvariantInfo )  ; 
                                            // Same 20 second rule as for outgoing requests.
                                            // Replies without a readable time count as old and are
                                            // deleted.
                                            return now.Subtract(time).TotalSeconds > 20 ; 
                                        }
                                        catch{ return true; }
                                    } ) 
                                ;

                                var count = oldOnes.Count() ;
                                if (count > 0)
                                {
                                    // This is computed before Remove, while the old ones are still
                                    // attached: total minus old equals the ones that remain.
                                    var numRemains = xml3.Root.Elements("update_your_cache").Count() - count ;
                                    logquick ( String.Format("deleting {0} messages update_your_cache because older than 20 seconds. Remaining: {1} messages newer than 20 seconds.", 
                                        count, numRemains ) ) ;

                                    oldOnes.Remove() ;
                                    var str2 = xml3.ToString() ;
                                    bool fitted ;
			                        // The mmf is rewritten only when something was removed, so an
			                        // idle handler does not rewrite the shared memory every
			                        // second.
			                        d.mmfTabOv = CommonSytadorAndExplorerExtensions.    
			                        MemoryMappedUtils.writeStringToMmf2
				                        (mmfstrname   , str2, out fitted, 5000000)     ;
                                }
            }
            finally
            {
                     mutMmfTabOv.ReleaseMutex()       ;
            }
        }


        /// <summary>
        /// A null, missing or corrupt mmf content becomes an empty "root" document, so readers
        /// never see a null Root and writers replace the corrupt content.
        /// </summary>
        static XDocument openXdocOrCreate(string strXml)
        {
            if (strXml == null) 
            {
                var newroot = new XElement("root")  ;
                return new XDocument( newroot )              ;
            }
            else 
            {
                try
                {
                    return XDocument.Parse(strXml) ;
                }   
                catch (XmlException)
				{
					var newroot = new XElement("root")  ;
					return new XDocument( newroot )              ;
				}
            }
        }


    	/// <summary>
    	/// Retries every 500 ms with no limit until an exclusive open succeeds.
    	/// </summary>
    	static FileStream openFileBlocking(string interopFilePath)
        {
			while (true)
			{
				try
				{
					var fs = File.Open(interopFilePath, System.IO.FileMode.OpenOrCreate
						, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None)
						;
			        return fs;
				}
				catch
				{
					Thread.Sleep(500) ;
				}
			}

        }

		/// <summary> Retry until can read without error, or until the file is missing
        /// or there are many errors. 
        /// </summary>
		static FileStream openFileBlockingRetryUnlessNotExistsOrTimeout(string interopFilePath, out int? errCode)
        {
			var times = 0 ;
			while (times++ < 1000)
			{
				try
				{
					var fs = File.Open(interopFilePath, System.IO.FileMode.Open
						, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None)
						;
                    errCode = null  ;
			        return fs;
				}
                catch (FileNotFoundException) 
                {
                    errCode = 1  ;
                    return null; //don't retry in this case.
                }
                catch (DirectoryNotFoundException) 
                {
                    errCode = 2 ;
                    return null; //don't retry in this case.

                }
				catch
				{
					Thread.Sleep(500) ;
				}
			}

                errCode = 3  ;
			    return null;


        }



        public static bool SeeIfOverlaysAreDisabledInConfig(XDocument doc)
        {
			try
			{
				var att =  doc.Root.Attribute("disable_overlays")    ;
				// A missing or unparseable attribute counts as false, so overlays stay on.
				return (att != null && Boolean.Parse(att.Value))   ;
			}
			catch
			{
				return false  ;
			}
        }

        public static bool SeeIfMustUseXmlCache( XDocument doc)
        {
			try
			{
				var att =  doc.Root.Attribute("use_xml_cache")    ;
				return (att != null && Boolean.Parse(att.Value))   ;
			}
			catch
			{
				return false  ;
			}
        }

        public static string readLocationOfXmlSharedDatafolder( XDocument doc)
        {
			try
			{
				var att =  doc.Root.Attribute("xml_shared_data_folder")    ;
				if (att != null)
                    return att.Value   ;
                else return null ;  // caller should handle the case in which we do not have
                //the xml_shared_data_folder attribute inside config.
			}
			catch
			{
				return null  ;
			}
        }


        public static XDocument GetSytadorConfigXdoc()
        {
            string appdatapath =GetSytadorFolder()  ;
            var confxmlpath = Path.Combine(Path.Combine(appdatapath, "Config"), "config.xml")  ;
            XDocument doc ; 
             try
            {
                // A missing or corrupt config gives an empty "config" root. Every setting reader
                // then returns its default.
                doc = XDocument.Load(confxmlpath, LoadOptions.PreserveWhitespace);
            }
            catch (Exception ex) when ( (ex is UriFormatException || ex is XmlException || ex is FileNotFoundException) )
            {
                var root = new XElement("config")  ;
                doc = 
                    new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root) ; 
            }

            return doc;
        }



       
        public static void Log(handlerData d, string txt, DateTime timeStarted)
        {
            try
			{
                // Every line carries the handler start time, so lines from different handler
                // instances writing to the same log can be told apart.
                var fullText = DateTime.Now.ToString() + "-- twin id: " + timeStarted.ToString() + ": " + txt + Environment.NewLine + Environment.NewLine;
				lock(d.gLock)
                {
                    d.gLog.Enqueue( fullText );
                }
            }
            catch {}
        }





        static string pathOfXml(string filePath, string sharedFolder)
        {
            // Splitting on ':' and '\' with empty entries removed drops the drive colon and the
            // doubled slashes. For example "C:\a\b.txt" becomes ["C","a","b.txt"], which is
            // rejoined as "C\a\b.txt" and mapped to sharedFolder + "C\a\b.txt.xml". A path with no
            // separators yields one piece that is used trimmed; an empty path yields no pieces and
            // indexing [0] throws.
            var ret3split = filePath.Split(":\\".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList() ; 
            string restpath;
            if (ret3split.Count > 1)
                restpath =  ret3split.Aggregate((a,b) => a + "\\" + b ) ;
            else
                restpath = ret3split[0].Trim() ;

            // The separator is added only when missing, so a folder given as "X:\data" or
            // "X:\data\" gives the same result.
            if (!sharedFolder.EndsWith("\\"))
            {
                sharedFolder += "\\" ;
            }
            restpath = sharedFolder + restpath + ".xml"    ;

            return restpath;
        }

        public static bool CanShowOverlay_safe(string path, int idHandler, handlerData d)
        {
            try 
            {

                InitIfNeeded(idHandler, d);

                var logquick =
                    new Action<string>( (string x) => Log(d, x, d.timeTheOverlayHandlerStarted) );

                if ( ! d.overlaysDisabledInConfig ) 
			    {
                    var fff2trimlwr = GetSytadorFolder().ToLowerInvariant().Trim() ;
                    

                    // Files inside the app's own data folder never get an overlay. The comparison
                    // is case-insensitive and requires the trailing backslash, so a sibling folder
                    // whose name only starts the same way is not matched.
                    if ( path.ToLowerInvariant().Trim().StartsWith(fff2trimlwr + @"\") )
					return false  ;

                    if (d.useXmlDbMirrorDoNotQuerySql)
                    {

                        var sharedXmlDataFolder = d.sharedXmlDataFolder ;
                            // Handler 4 shows an overlay for any file that has at least one tag,
                            // so it needs no tag from the config.
                            if (idHandler == 4) return readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag( path, logquick, null, sharedXmlDataFolder   )  ;

						    XDocument doc = GetSytadorConfigXdoc()    ;
							var tagNameAndIdOwner = extractTagNameAndIdOwnerFromConfigDocForThisIdHandler(idHandler, doc)    ;

                            // Without a configured tag name and a valid owner for this handler id,
                            // no overlay is shown.
                            if ( tagNameAndIdOwner == null) return false  ;

                            return readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag(  path, logquick, tagNameAndIdOwner, sharedXmlDataFolder  )  ;

                    }
                    else  // db mirroring mode
                    {

                        bool correctValue;

                        lock (d.gLock)
                        {
                            // Windows gets the cached answer immediately. Only handler 0 queues
                            // the path for Sytador, once for all handler ids, so several handlers
                            // asked for the same file do not send duplicate requests.
                            correctValue = d.cache.ContainsKey( path ) ? d.cache[path] : false ;  

                            if (idHandler == 0)
                            {
                                var change = new PairPathCachedValue () { Path = path } ;
                                d.filesToAskSytador.Enqueue( change ); //always, because I am not sure if the cached value is right, I want good latency.
                            }

                        }
                        logquick ( "Windows asked me for the correct value for: " + path + ". Responding with cached value = " + correctValue.ToString() )  ;
                        return correctValue ;
                    } //use xml cache or not


                }
                else
                {
                    return false; //if config tells me overlays are disabled, that's what happens
                }
            }
            catch (Exception e)
            {
                try
                {
                    var subject = "overlay: canshowOverlay"  ;
                    var logtext = preamboloEmail_safe() + CrashReportFsharp.stringOfException(e)   ;
                    var msg = subject + logtext ;
                    // Logs only after initialization, since an exception from InitIfNeeded may
                    // leave gLog null.
                    if (d != null && d.initialized && d.gLog != null)
                      Log(d, msg, d.timeTheOverlayHandlerStarted );
                }
                catch {}
                // Any failure means no overlay, so Explorer is never given an exception.
                return false  ;

            }
            
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"> the actual full path of the file. </param>
        /// <param name="logquick"></param>
        /// <param name="tagToCheck">  if null, return true if there is 1+ tags in the xml. </param>
        /// <param name="sharedXmlDataFolder"></param>
        /// <returns></returns>
        public static bool readXmlTagsFromSharedFolderAndCheckIfThisPathHasThisTag( 
            string path, Action<string> logquick, LogicalTag tagToCheck, string sharedXmlDataFolder )
        {
                var pathOfXmlFile = pathOfXml(path, sharedXmlDataFolder)   ;

                int? errCode ;
		        var fs=  openFileBlockingRetryUnlessNotExistsOrTimeout
                    (pathOfXmlFile, out errCode)  ;
                if (errCode == null)
                    try
                    {
                        var doc = loadXdocFromFileStream(fs)  ;
                        if (doc != null)
                        {

                           var e = doc.Root.Elements("tag") ;
                            if (tagToCheck == null)
                                return e.Any();   //an overlay for each tag, I only care if there is a tag or not here.


                            if ( e.Any( xelTag =>             
                            {
                                // The tag matches only when both the name and the owner id are
                                // equal. A missing or non-numeric id_owner gives null, which never
                                // equals an int owner.
                                if ( xelTag.Attribute("name")?.Value != tagToCheck.name )
                                    return false ;
                                var idOwnerAtt = xelTag.Attribute("id_owner") ;
                                int? idOwner = null ;
                                if (idOwnerAtt != null)
                                    idOwner = Utils.parseIntOrNull( idOwnerAtt.Value ) ;
                                return idOwner == tagToCheck.idOwner ;
                            })
                           )  return true ;
                        else return false ;

                        }
                        else logquick ( "Error: xml file exists but is invalid:  " + pathOfXmlFile )  ;
                    }
                    finally
                    {
                        fs.Dispose();
                    }
                else if(errCode == 3 ) logquick( "Error: xml opening error: retried many times, cannot read xml, it is locked. xml path = " 
                    + pathOfXmlFile + "  "
                    ) ;

                return false;

        }


        public static LogicalTag extractTagNameAndIdOwnerFromConfigDocForThisIdHandler(int idHandler, XDocument doc)  
        {          
            var tagNameAttributeName = String.Format("confid_tag_{0}_name"      , idHandler) ;  
            var tagIdOwnerAttributeName = String.Format("confid_tag_{0}_owner"  , idHandler);
            var tagName =   doc.Root.Attribute(tagNameAttributeName )?.Value     ;
            if (tagName == null) 
                return null ;
            else
				{
					var idowner = doc.Root.Attribute(tagIdOwnerAttributeName )   ;
	                if (idowner != null)
                    {
                        var idownerint = Utils.parseIntOrNull(idowner.Value)  ;
                        // An owner id that is present but non-numeric disables this handler, like
                        // a missing one.
                        if (idownerint == null)  return null;
                        else return new LogicalTag() { idOwner = idownerint.Value, name = tagName } ;
                    }
                    else return null ;
				}
        }

        static XDocument loadXdocFromFileStream(System.IO.FileStream fileStream)
        {
            try
            {
                return XDocument.Load(fileStream);
            }
            catch (System.Xml.XmlException)
            {
                // Returns null for corrupt XML. Other load errors still propagate.
                return null   ; //corrupt xml may happen
            }
        }

    }
}
