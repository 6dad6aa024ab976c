/*
 * Fronts an IDocumentViewerService engine for the web layer. The constructor reads cache and path
 * settings from app configuration into AppConfigurationSettings, then picks the engine plugin by
 * the configured cache type. Most methods forward straight to the engine, sometimes to an engine
 * call named differently from the method itself. The page image methods first check the supplied
 * string against the document's passwords and answer early for pages past a finished document's
 * end. For xlsx documents held by either of the two named cache engines, they render a missing
 * page on demand and then ask the engine again. GetDocumentInfo maps the engine's rendering status
 * onto an HTTP-like status code.
 */
using System;
using System.IO;
using System.Configuration;
using System.Text;
using Obretec.Controls.ASP;
using Newtonsoft.Json;

internal class DocumentFacade : IDocumentService
{
	/// <summary>
	/// Chosen by the constructor from the configured cache type.
	/// </summary>
	public IDocumentViewerService Engine;

	public DocumentFacade()
	{
		// Configuration must load first, because FindPlugin reads
		// AppConfigurationSettings.DocumentCache, which LoadConfiguration sets.
		LoadConfiguration();

        Engine =
            PluginLoader.FindPlugin(AppConfigurationSettings.DocumentCache);
	}

    public string GetVersion()
    {
		StringBuilder sb = new StringBuilder();

		using (StringWriter sw = new StringWriter(sb))
		{

			using (JsonWriter writer = new JsonTextWriter(sw))
			{
				var ser = JsonSerializer.Create(new JsonSerializerSettings());
				// The JSON returned is the engine's ViewerPreferences, serialized with default
				// JsonSerializerSettings into the StringBuilder.
				ser.Serialize(writer, Engine.ViewerPreferences);
			}
		}

		return sb.ToString();
    }

	private void LoadConfiguration()
	{
        if (ConfigurationManager.AppSettings[ViewerConstants.documentCachingTypeKey] != null)
		{
            // Each setting is copied only when its key is present, so an absent key keeps the
            // existing AppConfigurationSettings value. The cache type is stored lowercased.
            AppConfigurationSettings.DocumentCache = ConfigurationManager.AppSettings[ViewerConstants.documentCachingTypeKey].ToLower();
		}

        if (ConfigurationManager.AppSettings[ViewerConstants.diskPathKey] != null)
        {
            AppConfigurationSettings.DiskPath =
                ConfigurationManager.AppSettings[ViewerConstants.diskPathKey];
        }
        if (ConfigurationManager.AppSettings[ViewerConstants.pathModeKey] != null)
        {
            AppConfigurationSettings.PathMode =
                ConfigurationManager.AppSettings[ViewerConstants.pathModeKey];

        }
        // This default root is the site root plus DiskPath. The path-mode branches below overwrite
        // it, and it stands only when PathMode matches neither mode.
        if (System.Web.HttpContext.Current.Server != null)
        {
            AppConfigurationSettings.DocumentRootDir = System.Web.HttpContext.Current.Server.MapPath("~") + AppConfigurationSettings.DiskPath + "/";
        }

        if (AppConfigurationSettings.PathMode == ViewerConstants.absolutePathMode)
        {
            // Example: with DiskPath set to cache, absolute mode gives cache/ and relative mode
            // gives the mapped site root followed by /cache/.
            AppConfigurationSettings.DocumentRootDir = AppConfigurationSettings.DiskPath + "/";
        }
        else if (AppConfigurationSettings.PathMode == ViewerConstants.relativePathMode) {
            AppConfigurationSettings.DocumentRootDir = System.Web.HttpContext.Current.Server.MapPath("~") + "/" + AppConfigurationSettings.DiskPath + "/";
        }
	}

	public string UploadFromStream(
		Stream inputStream,
		string fileName = "",
		string openPassword = ""
	)
	{
		// The open password is passed through ViewerSessionId because LoadDocumentFromStream takes no
		// password argument.
		Engine.ViewerSessionId = openPassword;
		return Engine.LoadDocumentFromStream
						(inputStream, fileName,
						 "", 0);
	}

	public string UploadFromPath(
	string filename,
	string openPassword = ""
	
)
	{
		// Here openPassword goes in as the engine's second argument, unlike in UploadFromStream.
		return Engine.LoadDocumentFromPath
						(filename, openPassword,
						 "", 0);
	}

	public string ConvertDocument(string documentId)
    {
		// The documentId argument is handed to the engine as a virtual path. UploadFromData and
		// UploadFromUrl likewise pass it as Base64 data and as a URL.
		return Engine.LoadDocumentFromVirtualPath(documentId);
    }

    public string UploadFromData(string documentId)
    {
		return Engine.LoadDocumentFromBase64(documentId);
    }

	public string UploadFromUrl(string documentId)
    {
		return Engine.LoadDocumentFromUrl(documentId);
    }
    
    public DocumentInfoResponse GetDocumentInfo
		(string documentId, int revisionNumber, string userName)
    {
		DocumentInfoResponse response = new DocumentInfoResponse();
		var docInfo = Engine.GetDocumentInfo
			(documentId, revisionNumber, userName);
		// Status 2 answers 202 with no other fields, and statuses 3 and 4 answer 200 with full
		// details. The error result copies the engine's error code into oprStatusCode, and any
		// other status returns the response as constructed.
		switch (docInfo.renderingStatus)
		{
			case 2: //Conversion in progress
			{
				response.oprStatusCode = 202;
				break;
			}
			
			case 3: //Viewing ready
			case 4: //Rendering complete
			{
				response.oprStatusCode = 200;
				response.pageCount = docInfo.pageCount;
				// This is true only for status 4, so a status 3 document reports its current
				// pageCount with renderingCompleted false.
				response.renderingCompleted = (docInfo.renderingStatus == 4)?true:false;
				response.fileInfo.fileName = docInfo.fileName;
				response.fileInfo.fileExtension = docInfo.fileExtension;
				response.fileInfo.mimeType = docInfo.mimeType;
				response.fileInfo.fileSize = docInfo.fileSize;
				response.docInfo.title = docInfo.title;
				response.docInfo.subject = docInfo.subject;
				response.docInfo.formatType = docInfo.formatType;
				response.docInfo.keywords = docInfo.keywords;
				response.docInfo.containsAnnots = docInfo.containsAnnots;
				response.docInfo.containsBookmarks = docInfo.containsBookmarks;
				response.docInfo.containsForm = docInfo.containsForm;
				response.docInfo.creator = docInfo.creator;
				response.docInfo.producer = docInfo.producer;
				response.docInfo.creationTime = docInfo.createdDate;
				response.docInfo.modifiedTime = docInfo.modifiedDate;
				response.security.securityMethod = docInfo.SecurityMethod;
				response.security.hasOpenPassword = docInfo.hasOpenPassword;
				response.security.hasPermissionPassword = docInfo.hasPermissionPassword;
				response.security.encryptionLevel = docInfo.encryptionLevel;
				response.security.allowModifyDoc = docInfo.userAllowModifyDoc;
				// Commenting and form-filling permissions are copied only for PDFs; other types
				// keep the response defaults.
				if (docInfo.mimeType == "application/pdf")
				{
					response.security.allowCommenting = docInfo.allowCommenting;
					response.security.allowFormFilling = docInfo.allowFormFilling;
				}
				
				//Get User identity
				var authenticationArgs = new NeedUsernameEventArgs();
				authenticationArgs.SetHttpContext
					(System.Web.HttpContext.Current);
				authenticationArgs.SetDocumentId(documentId);
				// The user name comes from the server event dispatcher, given the current HTTP
				// context and the document id, not from the userName parameter.
				var userIdentity =
					ServerEventDispatcher.RequestUsername(authenticationArgs);
				response.userIdentity.userName = userIdentity;
				break;
			}
			
			case (int)ResultCode.Error:
			{
				response.oprStatusCode = docInfo.errorCode;
				break;
			}
		}
		return response;
    }

	/// <summary>
	/// Returns false only when the document is encrypted, requires an open password and the given
	/// string equals neither ownerPassword nor userPassword; the empty branches accept either
	/// match. Example: an unencrypted document passes with any string.
	/// </summary>
	private bool IsPasswordValid(
		DocumentInfoModel docInfo, 
		string password
	)
	{
		var isPasswordValid = true;
		if (docInfo.isEncrypted)
		{
			if (docInfo.requiredOpenPassword)
			{
				if (docInfo.ownerPassword == password)
				{
				}
				else if(docInfo.userPassword == password)
				{
				}
				else
				{
					isPasswordValid = false;
				}
				
			}
		}
		return isPasswordValid;
	}

	public PageImageAndInfoResponse GetPageImageAndInfo(
		string documentId,
		int revisionNumber,
		string userName,
		int pageNumber
	)
	{
		var response = new PageImageAndInfoResponse();
		var docInfo = Engine.GetPageInfo(documentId, revisionNumber);
		if (docInfo != null)
		{
			//Check password is valid if file is password protected
			var validPassword = IsPasswordValid(docInfo, userName);
			if (!validPassword)
			{
				// Code 1020 marks a failed password check, and no image is fetched.
				response.oprStatusCode = 1020;
				return response;
			}

			//If rendering is complete and the page is beyond the page count,
			//simply return the document info
			if (docInfo.renderingStatus == 4 &&
			    docInfo.pageCount < pageNumber)
			{
				// Example: a finished document with pageCount 5, asked for pageNumber 7, returns
				// pageNumber 7, loadedPageCount 5, renderingComplete true and no image.
				response.pageNumber = pageNumber;

				// This is always true here, because the branch requires status 4.
				response.renderingComplete = (docInfo.renderingStatus ==
				                              4)
					? true
					: false;
				response.loadedPageCount = docInfo.pageCount;
				return response;
			}

			// When preferences disable form filling, the engine is asked for read-only mode.
			var readOnlyMode = !Engine.ViewerPreferences.Interactivity.AllowFormFilling;
			var allowAnnotations = Engine.ViewerPreferences.Interactivity.AllowAnnotations;

			//get the image from the cache
			response = Engine.GetPageImageAndInfo(
					documentId, revisionNumber, userName, pageNumber, readOnlyMode,
					allowAnnotations);

			#region : Render a missing spreadsheet page on demand
			// On-demand rendering runs only when the cache lacks the image, the file is xlsx, the
			// page lies within pageCount, the engine is one of the two named cache types and the
			// status is 3. The engine is then asked once more.
			if (response.image == null && docInfo.fileExtension == MimeType.fileExtnXlsx
			    && docInfo.pageCount >= pageNumber && 
				(Engine is DocumentCache2 ||
				Engine is DocumentDatabaseCaching))
			{
				if (docInfo.renderingStatus == 3)
				{
					RenderPageOnDemand(documentId, revisionNumber, userName, pageNumber);
					response = Engine.GetPageImageAndInfo(
					documentId, revisionNumber, userName, pageNumber, readOnlyMode,
					allowAnnotations);
				}
			}

			#endregion
		}
		return response;
	}

	private void RenderPageOnDemand(string documentId, int revisionNumber, string userName, int pageNumber)
	{
		// A PdfDocumentLoader renders the page, with IsFirstLoad false, the engine as its host and
		// userName as its sourcePath.
		var loader = new PdfDocumentLoader()
		{
			IsFirstLoad = false,
			Host = Engine,
			sourcePath = userName
		};

		// The order is fixed: load the revision, render the one page, then release the loader.
		loader.LoadDocument(documentId, revisionNumber);
		loader.RenderPage(pageNumber);
		loader.Release();
	}

	public MemoryStream GetPageImageStream(string documentId, int revisionNumber, string userName, int pageNumber)
	{
		return Engine.GetPageImageStream(documentId, revisionNumber, userName, pageNumber);
	}

    public PageImageAndInfoResponse GetPageImageWithInfo(string documentId, int revisionNumber, 
		                               string userName, int pageNumber)
    {
		var response = new PageImageAndInfoResponse();
		var docInfo = Engine.GetPageInfo(documentId, revisionNumber);
		if (docInfo != null)
		{
			//Check password is valid if file is password protected
			var validPassword = IsPasswordValid(docInfo, userName);
			if (!validPassword)
			{
				response.oprStatusCode = 1020;
				return response;
			}

			//If rendering is complete and the page is beyond the page count,
			//simply return the document info
			if (docInfo.renderingStatus == 4 &&
			    docInfo.pageCount < pageNumber)
			{
				response.pageNumber = pageNumber;

				response.renderingComplete = (docInfo.renderingStatus ==
				                              4)
					? true
					: false;
				response.loadedPageCount = docInfo.pageCount;
				return response;
			}


			// The same checks as in GetPageImageAndInfo precede this call, but here the engine's
			// thumbnail is fetched. The on-demand branch below tests thumbnailImage, the engine
			// type, the xlsx extension and status 3.
			response = Engine.GetPageThumbnail(
					documentId, revisionNumber, userName, pageNumber);

			#region : Render a missing spreadsheet page on demand
			if (response.thumbnailImage == null && (Engine is DocumentCache2
			                                        || Engine is DocumentDatabaseCaching)
			   && docInfo.fileExtension == MimeType.fileExtnXlsx)
			{
				if (docInfo.renderingStatus == 3)
				{
					RenderPageOnDemand(documentId, revisionNumber, userName, pageNumber);
					response = Engine.GetPageThumbnail(
					documentId, revisionNumber, userName, pageNumber);
				}
			}

			#endregion
		}
		return response;
    }

    public string GetPageUrl(string documentId, int revisionNumber, string userName)
    {
        // Returns the engine's document bookmarks string.
        return Engine.GetDocumentBookmarks(documentId, revisionNumber, userName);
    }

    public string GetPageHtml(string documentId, int revisionNumber, string userName, int pageNumber)
    {
		// Forwards to the engine's form-field lookup for the page.
		return Engine.GetPageFormFields(documentId, revisionNumber, userName, pageNumber);
    }

    public string GetPageXml(string documentId, int revisionNumber, string userName, int pageNumber)
    {
		// Forwards to the engine's annotation lookup for the page.
		return Engine.GetPageAnnotations(documentId, revisionNumber, userName, pageNumber);
    }
    
    public DocumentInfoResponse GetDocumentInfoDetailed(string documentId, int revisionNumber, string userName)
    {
		// Returns null when the engine has no page info for the revision. Otherwise it returns a
		// subset of fields that includes loadedPageCount.
		DocumentInfoResponse response = null;
		var docInfo = Engine.GetPageInfo(documentId, revisionNumber);
		if (docInfo != null)
		{
			response = new DocumentInfoResponse();
			response.security.allowCommenting = docInfo.allowCommenting;
			response.docInfo.containsAnnots = docInfo.containsAnnots;
			response.docInfo.containsBookmarks = docInfo.containsBookmarks;
			response.docInfo.containsForm = docInfo.containsForm;
			response.fileInfo.fileExtension = docInfo.fileExtension;
			response.fileInfo.mimeType = docInfo.mimeType;
			response.pageCount = docInfo.pageCount;
			response.loadedPageCount = docInfo.loadedPageCount;
			response.renderingCompleted = (docInfo.renderingStatus ==
											  4)
				? true
				: false;
		}
		return response;
    }

    //Returns one page text       
    public PageTextResponse GetPageText(string documentId, int revisionNumber,
                                        string userName, int pageNumber)
    {
		return Engine.GetPageText(documentId, revisionNumber, userName, pageNumber);
    }

    public DownloadDocumentInfo GetDownloadInfo(string documentId, int revisionNumber,
                                                string userName, string purpose)
    {
		return Engine.PrepareDownload(documentId, revisionNumber, 
			userName, purpose);
    }

	public DownloadDocumentInfo GetDownloadInfoAs(string documentId, int revisionNumber,
												string userName, string purpose, string domain)
	{
		// This overload differs only by passing domain through to PrepareDownload.
		return Engine.PrepareDownload(documentId, revisionNumber,
			userName, purpose, domain);
	}

	public SaveDocumentResponse SaveDocument(string documentId, int revisionNumber,
		string userName, string fileNameAlias)
	{
		return Engine.SaveDocument(documentId, revisionNumber,
			userName, fileNameAlias);
	}

    public string[] GetPageUrls(string documentid, int revisionNumber)
    {
		// Calls the engine's DeleteDocument and returns its string array unchanged.
		return Engine.DeleteDocument(documentid, revisionNumber);
    }

	/// <summary>
	/// Closes the document's first revision in the engine (as GetPageUrls does) and answers its
	/// first link, or null when the engine answers none.
	/// </summary>
	public string CloseDocument(string documentId)
	{
		return DeleteDocument(documentId, 1);
	}

	public string DeleteDocument(string documentId, int revisionNumber)
	{
		string[] urls = Engine.DeleteDocument(documentId, revisionNumber);
		// Only the first string of the engine's array is returned, and a null array gives null.
		return urls == null ? null : urls[0];
	}

    public bool IsPageAvailable(string documentId, int revisionNumber,
		string userName, int pageNumber)
    {
		// userName is not passed on, so readiness depends only on the document, revision and page.
		return Engine.IsPageReady(documentId, revisionNumber, pageNumber);
	}
}
