/*
 * Bundles output messages and event tuples so that one result can carry both together.
 */
using System.Collections.Generic;

using EmailParserBackendApi.Model;

namespace EmailParserBackendApi.Api
{
    public class TupleOfOutputAndEventsLists
    {
        public List<OutputMessage> output_list;
        public List<EventTuple> event_list;

        /// <summary>
        /// Both lists start out empty rather than null.
        /// </summary>
        public TupleOfOutputAndEventsLists()
        {
            output_list = new List<OutputMessage>();
            event_list = new List<EventTuple>();
        }
    }
}
