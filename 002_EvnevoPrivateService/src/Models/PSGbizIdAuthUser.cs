/*
 * Newtonsoft.Json targets for the PSGbizIdAuthUser responses. The layout matches PSCertAuthUser
 * member for member, but the nested types are separate, so a value of one cannot be assigned to
 * the other. The success body puts access_key in Result, while Metadata has only title and detail.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evnevo.PrivateService.Models
{
    public class PSGbizIdAuthUser
    {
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
        /// <summary>
        /// Same fields as ResponseObject403_500 plus errors. A body read with the 403_500 shape
        /// simply drops the errors array, since Newtonsoft.Json ignores unmatched keys by default.
        /// </summary>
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
        }
        public class Result
        {
            /// <summary>
            /// Holds the access_key of a successful call; null if the key is absent from result.
            /// </summary>
            [JsonProperty(PropertyName = "access_key")]
            public string access_key { get; set; }
        }
    }
}
