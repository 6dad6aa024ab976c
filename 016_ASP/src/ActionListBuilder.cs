/*
 * Turns an ArrayList of PDFAction objects into a list of serializable Actions. It makes one entry
 * per input, in the same order, and pairs a lowercased type name with a parameter object built
 * from the matching action class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Obretec.Controls.ASP;
using Obretec.Documents.PDF;

internal class ActionListBuilder {
    public static List<Actions> ToActionList(ArrayList pdfActions) {
        var actions = new List<Actions>();
        foreach (PDFAction pdfAction in pdfActions) {
            IActionParams actionParams = null;
            // Each case hands the action to the params class for its type, which casts it to that
            // subtype. A type with no case keeps null params but is still added, for example as
            // "remotegoto" style lowercased text.
            switch (pdfAction.Type) {
                case PDFActionType.Goto:
                    actionParams = new GotoActionParams(pdfAction);
                    break;
                case PDFActionType.JavaScript:
                    actionParams = new JavaScriptActionParams(pdfAction);
                    break;
                case PDFActionType.Launch:
                    actionParams = new LaunchActionParams(pdfAction);
                    break;
                case PDFActionType.Named:
                    actionParams = new NamedActionParams(pdfAction);
                    break;
                case PDFActionType.RemoteGoto:
                    actionParams = new RGotoActionParams(pdfAction);
                    break;
                case PDFActionType.URI:
                    actionParams = new URIActionParams(pdfAction);
                    break;
            }
            actions.Add(new Actions() {
                actionType = pdfAction.Type.ToString().ToLower(),
                actionParams = actionParams
            });
        }
        return actions;
    }
}
