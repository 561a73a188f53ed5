/*
 * Describes the JSON bodies for submitting a preliminary check data set, with the same members and
 * keys as PSSubmitApplicationSet but as separate nested types. Because the types are distinct, an
 * object of one cannot be passed where the other is expected, and a key change in one class does
 * not reach the other.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Evnevo.PrivateService.Models
{
    public class PSSubmitPreviousApp
    {
        /// <summary>
        /// Holds self and reference links, each a URL with one href that stays null when its key is
        /// missing.
        /// </summary>
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }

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

        /// <summary>
        /// The success result is only a temporary_reference_number string, which
        /// PSAccess.GetReferenceNumber accepts under a parameter of that name.
        /// </summary>
        public class Result
        {
            [JsonProperty(PropertyName = "temporary_reference_number")]
            public string temporary_reference_number { get; set; }
        }
    }
}
