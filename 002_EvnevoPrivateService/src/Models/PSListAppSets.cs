/*
 * Newtonsoft.Json targets for the PSListAppSets responses, whose success body carries a resultset
 * count next to an _embedded list of Results. Each Results entry has its own status list, its own
 * links and an _embedded ResultsEmbedded holding Messages. One _Links class with self and document
 * serves the top level, every result and every message. Dates stay as strings, so no parsing
 * happens here.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evnevo.PrivateService.Models
{
    public class PSListAppSets
    {
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }

            [JsonProperty(PropertyName = "document")]
            public URL document { get; set; }
        }

        public class URL
        {
            [JsonProperty(PropertyName = "href")]
            public string href { get; set; }
        }

        public class ResponseObject403_500
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
        }

        public class ResponseObject400
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
            [JsonProperty(PropertyName = "errors")]
            public List<Errors> errors { get; set; }
        }
        public class Errors
        {
            [JsonProperty(PropertyName = "code")]
            public string code { get; set; }
            [JsonProperty(PropertyName = "message")]
            public string message { get; set; }
        }
        public class ResponseObject200
        {
            [JsonProperty(PropertyName = "metadata")]
            public Metadata metadata { get; set; }
            /// <summary>
            /// If resultset is present but count is missing, count reads 0. If resultset itself is
            /// absent, the property is null. Nothing here ties count to the length of
            /// _embedded.results.
            /// </summary>
            [JsonProperty(PropertyName = "resultset")]
            public Resultset resultset { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
            /// <summary>
            /// Here _Embedded holds the results and ResultsEmbedded holds messages. This is the
            /// reverse of PSListApp, where ResultsEmbedded holds procedures and _Embedded holds
            /// messages.
            /// </summary>
            [JsonProperty(PropertyName = "_embedded")]
            public _Embedded _embedded { get; set; }
        }
        public class Metadata
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            [JsonProperty(PropertyName = "detail")]
            public string detail { get; set; }
            [JsonProperty(PropertyName = "access_key")]
            public string access_key { get; set; }
        }
        public class Resultset
        {
            /// <summary>
            /// An int, so an explicit JSON null for count makes Newtonsoft.Json throw instead of
            /// yielding a default.
            /// </summary>
            [JsonProperty(PropertyName = "count")]
            public int count { get; set; }
        }
        public class _Embedded
        {
            [JsonProperty(PropertyName = "results")]
            public List<Results> results { get; set; }
        }
        public class Results
        {
            [JsonProperty(PropertyName = "transmit_datetime")]
            public string transmit_datetime { get; set; }
            [JsonProperty(PropertyName = "corporate_name")]
            public string corporate_name { get; set; }
            [JsonProperty(PropertyName = "representative")]
            public string representative { get; set; }
            [JsonProperty(PropertyName = "reference_number")]
            public string reference_number { get; set; }
            [JsonProperty(PropertyName = "remarks")]
            public string remarks { get; set; }
            /// <summary>
            /// A list, so one result can report several status code and name pairs; code must not
            /// assume exactly one entry, or any entry at all.
            /// </summary>
            [JsonProperty(PropertyName = "status")]
            public List<Status> status { get; set; }
            /// <summary>
            /// Same _Links type as the top level and the messages, so the self and document links
            /// for this result sit under _links.
            /// </summary>
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
            [JsonProperty(PropertyName = "_embedded")]
            public ResultsEmbedded _embedded { get; set; }
        }
        public class Status
        {
            [JsonProperty(PropertyName = "status_code")]
            public string status_code { get; set; }
            [JsonProperty(PropertyName = "status_name")]
            public string status_name { get; set; }
        }
        public class ResultsEmbedded
        {
            [JsonProperty(PropertyName = "messages")]
            public List<Messages> messages { get; set; }
        }
        /// <summary>
        /// Distinct from PSListApp.Messages despite the shared name; the two field sets differ and
        /// the types are not interchangeable.
        /// </summary>
        public class Messages
        {
            [JsonProperty(PropertyName = "message_id")]
            public string message_id { get; set; }
            [JsonProperty(PropertyName = "message_type")]
            public string message_type { get; set; }
            [JsonProperty(PropertyName = "datetime")]
            public string datetime { get; set; }
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            /// <summary>
            /// Messages at this level name their procedure directly, since these results have no
            /// procedures layer. PSListApp's Messages lack this field and carry new_arrivals
            /// instead.
            /// </summary>
            [JsonProperty(PropertyName = "procedure_name")]
            public string procedure_name { get; set; }
            [JsonProperty(PropertyName = "document_id")]
            public string document_id { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
        }
    }
}
