/*
 * Describes the JSON bodies for submitting an application set, as nested classes that
 * Newtonsoft.Json fills by each JsonProperty key. The success shape returns only a
 * temporary_reference_number in Result, with _Links holding self and reference URLs;
 * PSAccess.GetReferenceNumber takes a parameter of that same name. The error shapes repeat those
 * of the other response sets, with Errors holding code and message but no item_id.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Evnevo.PrivateService.Models
{
    public class PSSubmitApplicationSet
    {
        /// <summary>
        /// reference sits beside self; both are URL objects whose single href stays null when its
        /// key is absent.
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
        /// Kept as a string, so leading zeros or separators in the number come through
        /// deserialization unchanged.
        /// </summary>
        public class Result
        {
            [JsonProperty(PropertyName = "temporary_reference_number")]
            public string temporary_reference_number { get; set; }
        }
    }
}
