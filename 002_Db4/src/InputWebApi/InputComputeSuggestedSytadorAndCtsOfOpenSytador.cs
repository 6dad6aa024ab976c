/*
 * Holds a flat set of values with public getters and setters and no behavior: credentials, arrays
 * of LogicalTabble and LogicalCt records, string filters and Boolean flags.
 */
using System;

namespace InputWebApi
{
    public class InputComputeSuggestedSytadorAndCtsOfOpenSytador
    {
        public String uname { get; set; }
        public String pwd { get; set; }

        /// <summary>
        /// Array properties have no initializer, so each stays null until a caller assigns it.
        /// </summary>
        public LogicalTabble[] ltags { get; set; }
        public LogicalCt[] ctsFromFolder { get; set; }
        public String machineName { get; set; }
        public Boolean isUrl { get; set; }
        public Boolean isGen { get; set; }
        /// <summary>
        /// isGen and isNotGen are independent Booleans, and nothing here keeps them exclusive, so
        /// both may be true at once.
        /// </summary>
        public Boolean isNotGen { get; set; }
        public Boolean isNotUrl { get; set; }
        public Boolean isTagged { get; set; }
        public Boolean folderShortcutIsOpenOnClient { get; set; }
        public LogicalTabble[] lnegTags { get; set; }
        public String extName { get; set; }
        public String[] negExts { get; set; }
        public Boolean isAFolder { get; set; }
        public Boolean isNotAFolder { get; set; }
        public Boolean isNotTagged { get; set; }
        public String[] patterns { get; set; }
        public String[] patternsNeg { get; set; }
        public Boolean outputCts { get; set; }
        public Boolean includeTagsOfSubordUsers { get; set; }
    }
}
