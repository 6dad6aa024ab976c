/*
 * Bundles a nullable error value and one collection per kind of record into a single object with
 * public fields, which the empty constructor leaves unset.
 */
using System;
using System.Collections.Generic;

namespace Db.FromSytador3
{
    public class ReturnValueExportDb
    {
        /// <summary>
        /// Starts as null, like every reference field here, since nothing in this class assigns it.
        /// </summary>
        public Nullable<int> error;
        public IEnumerable<Db3.color> colors;
        public IEnumerable<fshortcut2> fshortcuts;
        public IEnumerable<fextension2> fextensions;
        public IEnumerable<tabble_is_child_of_tag2> tabble_is_child_of_tag_for_its_owner;
        public IEnumerable<tagWithItsTaggables> tagsWithTaggables;
        /// <summary>
        /// Unlike the other collections this one is a List, so holders can index or add to it in
        /// place.
        /// </summary>
        public List<Db3.file> files;
        public IEnumerable<Db3.generic> generics;
        public IEnumerable<Db3.url> urls;
        public IEnumerable<Db3.atrule> atrules;
        public IEnumerable<Db3.atrule_path> atrulePath;
        public IEnumerable<Db3.atrule_pattern> atrulePattern;
        public IEnumerable<Db3.atrule_tag> atrule_tag;
        public IEnumerable<Db3.tag> tags;
        public IEnumerable<Db3.user> users;
        public IEnumerable<groupAndUsers> groupsAndUsers;
        public IEnumerable<Db3.tag_shared_with_group> tag_shared_with_group;
        public ReturnValueExportDb() { }
    }
}
