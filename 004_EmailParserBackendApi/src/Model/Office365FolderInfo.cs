/*
 * Plain data carriers passed between parts of the program: descriptions of folders, Lambda
 * functions and Drive items, index pairs for moves and swaps, events and output messages with
 * history numbers, license details, file chunks and a generic task result. None of them holds
 * logic beyond FieldNameList starting with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EmailParserBackendApi.Model
{
    public class Office365FolderInfo
    {
        public string display_name;
        public string entity_id;
    }

    public class SourceIdEmailUidPair
    {
        public int source_id;
        public string email_uid;
    }

    public class LambdaFunctionInfo
    {
        public string name;
        public string description;
        public string arn;
        public string code_sha_256;
    }

    /// <summary>
    /// Old and new position of one moved element.
    /// </summary>
    public class MovePair
    {
        public int new_index;
        public int old_index;
    }

    /// <summary>
    /// Two positions whose elements trade places.
    /// </summary>
    public class SwapPair
    {
        public int index_a;
        public int index_b;
    }

    /// <summary>
    /// The name pattern makes each closed type's contract name "TaskResultOf" followed by T's
    /// contract name, so results for different T values get distinct names.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "TaskResultOf{0}")]
    public class TaskResult<T>
    {
        [System.Runtime.Serialization.DataMember]
        public TaskStatus status;
        [System.Runtime.Serialization.DataMember]
        public T result;
        [System.Runtime.Serialization.DataMember]
        public string error_message;
        [System.Runtime.Serialization.DataMember]
        public int progress_percent;
        [System.Runtime.Serialization.DataMember]
        public string progress_message;
    }

    public class EmailUidsSubset
    {
        public List<string> uids;
        public int number;
    }

    public class Event
    {
        public EventType event_type;
        public ListType list_type;
        public int ep_item_id;
        public int item_moved_new_index;
        public string event_extra_info;
    }

    /// <summary>
    /// Pairs an event with an unsigned 64-bit history number; PairOfHistoryIds holds one such
    /// number for output and one for events.
    /// </summary>
    public class EventTuple
    {
        public UInt64 history_id;
        public Event ev;
    }

    public class FieldNameList
    {
        /// <summary>
        /// Starts with an empty list so callers can add names without a null check.
        /// </summary>
        public FieldNameList()
        {
            field_list = new List<string>();
        }

        public string email_and_parser_item_name;
        public List<string> field_list;
        public int item_id;
    }

    /// <summary>
    /// Carries the bytes of one piece of a file together with the size of the whole file.
    /// </summary>
    public class FileChunk
    {
        public byte[] chunk_byte_array;
        public long total_file_size;
    }

    public class GoogleDriveItemInfo
    {
        public string file_id;
        public string file_name;
        public string extra;
    }

    [System.Runtime.Serialization.DataContract]
    public class ItemIdStatusPair
    {
        [System.Runtime.Serialization.DataMember]
        public int id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string status { get; set; }
    }

    public class LicenseInfo
    {
        public LicenseStatus license_status;
        public string licensed_to;
        public int trial_days_left;
        public DateTime license_issued_on;
        public DateTime license_expires_on;
    }


    public class OutputMessage
    {
        public UInt64 history_id;
        public string content;
    }

    public class PairOfHistoryIds
    {
        public UInt64 output_history_id;
        public UInt64 events_history_id;
    }

    public class SourceFeatureSet
    {
        public bool searching;
        public bool sorting;
        public bool listing;
        public bool deleting;
    }

    [System.Runtime.Serialization.DataContract]
    public class ItemGroup
    {
        [System.Runtime.Serialization.DataMember]
        public int number { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string name { get; set; }

    }

    public class ValidateLicenseKeyResult
    {
        public LicenseCodeValidationResult validation_result;
        public DateTime license_date;
    }
}
