/*
 * Nested classes give Newtonsoft.Json the shapes of three response bodies. The first is a success
 * body with metadata, links and a result. The second is an error body with title, detail and
 * links, and the third is a validation-error variant that adds a list of code and message pairs.
 * Each JsonProperty attribute fixes the JSON key, so a C# property can be renamed freely, while
 * changing a PropertyName string changes which key is read. Members absent from the JSON stay
 * null, so callers must null-check nested objects such as _links.self before reading href.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evnevo.PrivateService.Models
{
    public class PSCancelAppSet
    {
        /// <summary>
        /// Nested inside PSCancelAppSet, so it is a distinct type from the _Links classes of the
        /// other models even though the shape matches; values cannot be passed between them without
        /// copying.
        /// </summary>
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }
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
            /// <summary>
            /// Null when the body has no errors key, and an empty list when the JSON sends an empty
            /// array.
            /// </summary>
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
            [JsonProperty(PropertyName = "follow_procedures")]
            public List<Follow_procedures> follow_procedures { get; set; }
        }
        public class Follow_procedures
        {
            [JsonProperty(PropertyName = "submission_name")]
            public string submission_name { get; set; }
            [JsonProperty(PropertyName = "procedure_name")]
            public string procedure_name { get; set; }
            [JsonProperty(PropertyName = "procedure_code")]
            public string procedure_code { get; set; }
        }
    }
}
