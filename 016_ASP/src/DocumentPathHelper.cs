/*
 * Derives every disk-cache path from one base, GetDocumentFilePath, which joins DocumentRootDir,
 * the document id and "__" plus the revision. Each other path appends to that string: a suffix
 * directly for document files, or "." and the page number and then a ViewerConstants extension for
 * page files. For document "abc", revision 2 and page 5, the page base is
 * DocumentRootDir\abc\__2.5. The Exists methods only probe File.Exists, and CreateDocumentFolder
 * is the only member that creates anything, so it must run before a revision's files are written
 * into the folder.
 */
using System.IO;
using Obretec.Controls.ASP;

/// <summary>
/// File layout of the disk cache (DocumentCache2) under AppConfigurationSettings.DocumentRootDir: a
/// folder per document, holding each revision's file as "__revision", its files by suffix
/// ("__1.Document.Info") and its pages' files as "__revision.page" plus the page suffix
/// ("__1.3.Page.Text").
/// </summary>
internal static class DocumentPathHelper
{
    /// <summary>Creates the document's folder and returns the path of the revision's file.</summary>
    public static string CreateDocumentFolder(string documentId, int revision)
    {
        // Directory.CreateDirectory does nothing when the folder is already there, so this can run
        // for every revision of the same document.
        Directory.CreateDirectory(Path.Combine(AppConfigurationSettings.DocumentRootDir, documentId));
        return GetDocumentFilePath(documentId, revision);
    }

    public static string GetDocumentFilePath(string documentId, int revision)
    {
        return Path.Combine(AppConfigurationSettings.DocumentRootDir, documentId, "__" + revision);
    }

    public static bool DocumentExists(string documentId, int revision)
    {
        return File.Exists(GetDocumentFilePath(documentId, revision));
    }

    public static bool DocumentFileWithSuffixExists(string documentId, int revision, string suffix)
    {
        return File.Exists(GetDocumentFilePath(documentId, revision) + suffix);
    }

    public static string GetBookmarksPath(string documentId, int revision)
    {
        return GetDocumentFilePath(documentId, revision) + ViewerConstants.DocumentBookmarksExtension;
    }

    public static string GetPagePath(string documentId, int revision, int page)
    {
        // Page numbers are not padded: page 3 gives "__1.3" and page 13 gives "__1.13", so sorting
        // file names does not sort them by page.
        return GetDocumentFilePath(documentId, revision) + "." + page;
    }

    public static bool PageFileExists(string documentId, int revision, int page, string suffix)
    {
        return File.Exists(GetPagePath(documentId, revision, page) + suffix);
    }

    public static bool PrintImageExists(string documentId, int revision, int page, string suffix)
    {
        // Print images need no path builder of their own here: the suffix the caller passes picks
        // the file, exactly as in PageFileExists.
        return PageFileExists(documentId, revision, page, suffix);
    }

    public static string GetPageViewImagePath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PageViewImageExtension;
    }

    public static string GetPagePrintImagePath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PagePrintImageExtension;
    }

    public static string GetPageThumbImagePath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PageViewThumbImageExtension;
    }

    public static string GetPageTextPath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PageTextExtension;
    }

    public static string GetPageAnnotePath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PageAnnoteExtension;
    }

    public static string GetPageFormFieldPath(string documentId, int revision, int page)
    {
        return GetPagePath(documentId, revision, page) + ViewerConstants.PageFormFieldExtension;
    }

    public static void CopyStream(Stream source, Stream target)
    {
        // Stream.CopyTo copies from the source's current position to its end, so the caller
        // rewinds source first when it wants the whole stream.
        source.CopyTo(target);
    }
}
