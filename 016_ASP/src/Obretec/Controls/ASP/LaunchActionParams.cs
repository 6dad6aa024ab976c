/*
 * Copies a launch action's file name, print flag and type name into serializable properties.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace Obretec.Controls.ASP {
    [DataContract]
    internal class LaunchActionParams : IActionParams {
        internal LaunchActionParams(Documents.PDF.PDFAction action) {
            Documents.PDF.PDFLaunchAction launchAction =
                (Documents.PDF.PDFLaunchAction)action;
            launchAppOrFilePath = launchAction.FileName;
            print = launchAction.Print;
            type = launchAction.Type.ToString();
        }

        [DataMember]
        public string launchAppOrFilePath { get; set; }

        /// <summary>
        /// The data contract serializer still writes private members marked DataMember, so print
        /// and type appear in the output.
        /// </summary>
        [DataMember]
        private bool print { get; set; }

        [DataMember]
        private string type { get; set; }
    }
}
