/*
 * Event data pairing one page's extracted text with its document, page index and loaded-page
 * count.
 */
using Obretec.Controls.ASP;
using System;

class PageTextEventArgs: EventArgs
{
    internal int PageIndex { get; set; }

    internal string DocumentId { get; set; }

    internal int LoadedPageCount { get; set; }
    
    internal PageTextResponse TextResponse { get; set; }
}
