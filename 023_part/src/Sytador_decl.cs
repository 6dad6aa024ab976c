/*
 * Models background tasks as a closed set of cases under the abstract TaskBase. Each nested case
 * class passes its own small integer to the base constructor and keeps its payload in readonly
 * fields, set once by an internal constructor. Get-only Item properties expose those fields, and
 * each property's CompilationMapping attribute pairs that same integer with the field's zero-based
 * position, so case 4's fifth field is tagged (4, 4). Each case also has a proxy class, named in
 * its DebuggerTypeProxy attribute, that shows the fields in the debugger while the raw fields stay
 * hidden. The proxies read the internal fields directly, so cases and proxies must stay in one
 * assembly.
 */
using global::System;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Windows;
using global::System.Windows.Controls;
using global::Microsoft.FSharp.Core;

public static partial class Sytador_decl
{
    public abstract partial class TaskBase : IEquatable<TaskBase>, global::System.Collections.IStructuralEquatable
    {
        public partial class TaMigrateFromSytador3 : TaskBase
        {
            /// <summary>
            /// Returns the stored progress bar, the last of case 3's four fields. Positions count
            /// from zero, so the fourth field carries index 3.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 3)]
            [DebuggerNonUserCode]
            public ProgressBar Item4
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item4;
                }
            }
        }

        /// <summary>
        /// Case 4 of TaskBase holds four strings and a progress bar. When the object is inspected,
        /// the DebuggerTypeProxy attribute makes the debugger show MigrateFromLegacyV4Proxy in
        /// place of the raw fields.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(MigrateFromLegacyV4Proxy))]
        public class TaMigrateFromSytador4 : TaskBase
        {
            /// <summary>
            /// DynamicDependency tells the trimmer to keep every public and non-public field and
            /// property of TaskBase whenever this constructor is kept. Without it, reflection over
            /// those members could fail after trimming.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaMigrateFromSytador4(string item1, string item2, string item3, string item4, ProgressBar item5) : base(4)
            {
                // Arguments are copied in parameter order with no checks, so a null string or
                // progress bar is stored as is and later returned by the matching Item property.
                // The 4 passed to the base constructor must equal the first CompilationMapping
                // index on each property of this case.
                this.item1 = item1;
                this.item2 = item2;
                this.item3 = item3;
                this.item4 = item4;
                this.item5 = item5;
            }

            /// <summary>
            /// The fields are hidden from the debugger's normal view. They are internal rather than
            /// private so the proxy classes can read them directly, and readonly, so a case's
            /// payload cannot change after construction.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item3;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item4;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly ProgressBar item5;

            /// <summary>
            /// Item1 to Item5 return the fields in constructor order. The second CompilationMapping
            /// index is the zero-based position, running from 0 for item1 to 4 for item5.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public string Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item1;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
            [DebuggerNonUserCode]
            public string Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item2;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 2)]
            [DebuggerNonUserCode]
            public string Item3
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item3;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 3)]
            [DebuggerNonUserCode]
            public string Item4
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item4;
                }
            }

            /// <summary>
            /// This is the last field of case 4, at position 4. It returns the same ProgressBar
            /// reference that was passed to the constructor, not a copy.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4, 4)]
            [DebuggerNonUserCode]
            public ProgressBar Item5
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item5;
                }
            }
        }

        /// <summary>
        /// Case 5 wraps a single taskResyncFiles value. Single-field cases name their property Item
        /// rather than Item1 and map it as (5, 0).
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(ResyncFilesProxy))]
        public class TaResyncFiles : TaskBase
        {
            /// <summary>
            /// base(5) ties this class to index 5, which its mapping attribute and ResyncFilesProxy
            /// also use. Changing one without the others would make them disagree.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaResyncFiles(taskResyncFiles item) : base(5)
            {
                this.item = item;
            }

            /// <summary>
            /// This is the case's only field. The constructor accepts null here and Item returns it
            /// unchanged.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly taskResyncFiles item;

            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public taskResyncFiles Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// Case 6 carries one taskMoveFolderAndChildren2 value. MoveFolderProxy is named as its
        /// debugger view.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(MoveFolderProxy))]
        public class TaMoveFolderAndChildren : TaskBase
        {
            /// <summary>
            /// The payload is stored without validation. base(6) must match the 6 in the
            /// CompilationMapping attribute on Item below.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaMoveFolderAndChildren(taskMoveFolderAndChildren2 item) : base(6)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly taskMoveFolderAndChildren2 item;

            [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            public taskMoveFolderAndChildren2 Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// Case 7 carries one taskResyncXmlCacheOfDb value and is shown through ResyncXmlCacheProxy
        /// in the debugger.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(ResyncXmlCacheProxy))]
        public class TaResyncXmlCacheOfDb : TaskBase
        {
            /// <summary>
            /// base(7) links this constructor to index 7, which the (7, 0) mapping on Item repeats.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaResyncXmlCacheOfDb(taskResyncXmlCacheOfDb item) : base(7)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly taskResyncXmlCacheOfDb item;

            [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public taskResyncXmlCacheOfDb Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// Case 8 carries one taskCreateTagsWithFolderNamesAndThenTagFolders value. Its debugger
        /// view is CreateTagsWithFolderNamesProxy.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(CreateTagsWithFolderNamesProxy))]
        public class TaCreateTagsWithFolderNamesAndThenTag : TaskBase
        {
            /// <summary>
            /// base(8) gives this case index 8, the same number that appears in its Item mapping.
            /// The argument is stored as given.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaCreateTagsWithFolderNamesAndThenTag(taskCreateTagsWithFolderNamesAndThenTagFolders item) : base(8)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly taskCreateTagsWithFolderNamesAndThenTagFolders item;

            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCode]
            public taskCreateTagsWithFolderNamesAndThenTagFolders Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// Case 9 carries one taskCreateTagsInBatch value. Index 9 is the highest used among the
        /// cases here, so a new case needs a number no existing case uses, with matching mapping
        /// indices and a proxy.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(CreateTagsInBatchProxy))]
        public class TaCreateTagsInBatch : TaskBase
        {
            /// <summary>
            /// base(9) and the (9, 0) mapping on Item must stay equal.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            internal TaCreateTagsInBatch(taskCreateTagsInBatch item) : base(9)
            {
                this.item = item;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly taskCreateTagsInBatch item;

            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCode]
            public taskCreateTagsInBatch Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        /// <summary>
        /// This is the debugger view for case 0. It takes a
        /// TaTagOrUntagThisFolderWithTheseLabelsRecursively and exposes that case's item field as
        /// Item.
        /// </summary>
        internal class TagFolderProxy
        {
            /// <summary>
            /// A proxy named in DebuggerTypeProxy needs a constructor that takes the inspected
            /// type, and this one only stores the reference it is given.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public TagFolderProxy(TaskBase.TaTagOrUntagThisFolderWithTheseLabelsRecursively obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// The (0, 0) mapping marks this as the first and only field of case 0, matching the
            /// property on the case itself.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public taskTagFolder Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // This reads the internal field rather than a property, so the field's name
                    // and type here must stay in step with the case class.
                    return this._obj.item;
                }
            }

            /// <summary>
            /// This is a hidden reference to the inspected case, set once by the constructor and
            /// then read by Item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaTagOrUntagThisFolderWithTheseLabelsRecursively _obj;
        }

        /// <summary>
        /// This is the debugger view for case 1, TaApplyAllRulesToThisFolder. It exposes that
        /// case's single taskRules field.
        /// </summary>
        internal class RulesProxy
        {
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public RulesProxy(TaskBase.TaApplyAllRulesToThisFolder obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// Index 1 must equal the number the case passes to the TaskBase constructor, and
            /// position 0 marks its only field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public taskRules Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaApplyAllRulesToThisFolder _obj;
        }

        /// <summary>
        /// This is the debugger view for case 2, TaImportOldDb. It exposes two fields: a string and
        /// a progress bar.
        /// </summary>
        internal class ImportOldDbProxy
        {
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public ImportOldDbProxy(TaskBase.TaImportOldDb obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// Position 0 is the string, read straight from the case's item1 field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public string Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item1;
                }
            }

            /// <summary>
            /// Position 1 is the progress bar. It returns the case's reference, so any change made
            /// through it affects the live control.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
            [DebuggerNonUserCode]
            public ProgressBar Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item2;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaImportOldDb _obj;
        }

        /// <summary>
        /// The debugger view for case 3. The mapping indices (3, 0..3) must match the properties on
        /// TaMigrateFromSytador3.
        /// </summary>
        internal class MigrateFromLegacyV3Proxy
        {
            /// <summary>
            /// The debugger calls this constructor with the object being inspected, and it keeps
            /// the reference for the getters that follow.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public MigrateFromLegacyV3Proxy(TaskBase.TaMigrateFromSytador3 obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// Each getter below reads one field of the stored case on demand, so the values shown
            /// reflect the fields at the moment the debugger reads them.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public string Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item1;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
            [DebuggerNonUserCode]
            public string Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item2;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 2)]
            [DebuggerNonUserCode]
            public string Item3
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item3;
                }
            }

            /// <summary>
            /// The fourth field has index 3 and is the only non-string field of case 3.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 3)]
            [DebuggerNonUserCode]
            public ProgressBar Item4
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item4;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaMigrateFromSytador3 _obj;
        }

        /// <summary>
        /// The debugger view for case 4. Its five properties mirror TaMigrateFromSytador4 field by
        /// field, so a field added to the case must be added here too.
        /// </summary>
        internal class MigrateFromLegacyV4Proxy
        {
            /// <summary>
            /// This stores the inspected TaMigrateFromSytador4 and does no other work, so building
            /// the view has no side effects.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public MigrateFromLegacyV4Proxy(TaskBase.TaMigrateFromSytador4 obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// Item1 to Item4 return the case's strings, which may be null because the case
            /// constructor does not check them.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public string Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item1;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
            [DebuggerNonUserCode]
            public string Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item2;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 2)]
            [DebuggerNonUserCode]
            public string Item3
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item3;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 3)]
            [DebuggerNonUserCode]
            public string Item4
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item4;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 4)]
            [DebuggerNonUserCode]
            public ProgressBar Item5
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item5;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaMigrateFromSytador4 _obj;
        }

        /// <summary>
        /// This is the debugger view for case 5. It exposes the wrapped taskResyncFiles value as
        /// Item.
        /// </summary>
        internal class ResyncFilesProxy
        {
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public ResyncFilesProxy(TaskBase.TaResyncFiles obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// The (5, 0) mapping repeats the index on TaResyncFiles.Item, so both report the same
            /// field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public taskResyncFiles Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaResyncFiles _obj;
        }

        internal partial class MoveFolderProxy
        {
            /// <summary>
            /// This is the constructor the debugger uses for TaMoveFolderAndChildren. It keeps the
            /// inspected case for this class's members to read.
            /// </summary>
            [DebuggerNonUserCode]
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TaskBase))]
            public MoveFolderProxy(TaskBase.TaMoveFolderAndChildren obj)
            {
                this._obj = obj;
            }

            /// <summary>
            /// This is a hidden reference to the inspected case. It is internal, so other parts of
            /// this partial class can read its item field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TaskBase.TaMoveFolderAndChildren _obj;
        }
    }
}
