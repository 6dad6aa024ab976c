/*
 * Builds a tree of serializable Bookmark objects from a PDF outline whose nodes are linked by
 * first-child and next-sibling references. The constructor walks the top-level sibling chain, and
 * AddChildBookmarks recurses into each node's children, so the result keeps the outline's depth
 * and order. CreateBookmark copies the page number, title and actions of one node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Obretec.Controls.ASP;
using Obretec.Documents.PDF;

internal class BookmarkTreeBuilder {

    public List<Bookmark> RootBookmarks = new List<Bookmark>();
    public BookmarkTreeBuilder(PDFBookmark topLevelBookmark) {

        while (topLevelBookmark != null) {
            var bookmark = CreateBookmark(topLevelBookmark);
            AddChildBookmarks(topLevelBookmark, bookmark);
            RootBookmarks.Add(bookmark);
            topLevelBookmark = topLevelBookmark.GetNext();
        }

    }

    public Bookmark CreateBookmark(PDFBookmark pdfBookmark) {
        var bookmark = new Bookmark() {
            PageNumber = pdfBookmark.PageNumber,
            Title = pdfBookmark.Title
        };
        ArrayList pdfActions = pdfBookmark.GetActions();
        bookmark.actions = ActionListBuilder.ToActionList(pdfActions);
        return bookmark;
    }

    public void AddChildBookmarks(PDFBookmark pdfBookmark, Bookmark parentBookmark) {
        var currentWorkingPdfBookmark = pdfBookmark.GetFirstChild();
        while (currentWorkingPdfBookmark != null) {
            string page = currentWorkingPdfBookmark.PageNumber + ": " + currentWorkingPdfBookmark.Title;
            Console.WriteLine(page);
            var workingPdfBookmark = currentWorkingPdfBookmark;
            var workingParentBookmark = parentBookmark;
            while (workingPdfBookmark != null) {
                // Each inner loop body runs at most once because it ends with break. So every
                // child yields one Bookmark, which a recursive call fills before it is appended to
                // the parent.
                var mappedChildBookmark = CreateBookmark(currentWorkingPdfBookmark);
                var currentPdfBookmark = workingPdfBookmark;
                while (currentPdfBookmark != null) {
                    AddChildBookmarks(currentPdfBookmark, mappedChildBookmark);
                    break;
                }
                workingParentBookmark.children.Add(mappedChildBookmark);
                break;
            }
            currentWorkingPdfBookmark = currentWorkingPdfBookmark.GetNext();
        }

    }
}
