/*
 * Newtonsoft.Json targets for the PSCorrectPreviousAppSet responses, following the same error,
 * validation-error and success layout as the other models in this namespace. Two points differ:
 * _Links adds a reference link next to self, and the success Result holds only a
 * temporary_reference_number. As in the application-set models, access_key sits in Metadata.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evnevo.PrivateService.Models
{
    public class PSCorrectPreviousAppSet
    {
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }
            /// <summary>
            /// Filled only when the JSON _links object has a reference key; otherwise null, as is
            /// self when its key is missing.
            /// </summary>
            [JsonProperty(PropertyName = "reference")]
            public URL reference { get; set; }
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

        /// <summary>
        /// Every member is optional to the deserializer: a body missing metadata, _links or result
        /// leaves the matching property null instead of failing.
        /// </summary>
        public class ResponseObject200
        {
            [JsonProperty(PropertyName = "metadata")]
            public Metadata metadata { get; set; }
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
            [JsonProperty(PropertyName = "result")]
            public Result result { get; set; }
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
        public class Result
        {
            /// <summary>
            /// Kept as a string, so the text is used exactly as sent, with no numeric parsing or
            /// loss of leading zeros.
            /// </summary>
            [JsonProperty(PropertyName = "temporary_reference_number")]
            public string temporary_reference_number { get; set; }
        }
    }
}
