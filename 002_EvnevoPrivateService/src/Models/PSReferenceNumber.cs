/*
 * Describes the JSON bodies for looking up the formal reference number, as nested classes that
 * Newtonsoft.Json fills by the key in each JsonProperty. Result carries reference_number and a
 * finished flag, and unlike the other response sets in this document, ResponseObject200 can also
 * carry errors, unity_input_errors and unity_attachment_errors lists. Every error item, in those
 * three lists and in ResponseObject400, has item_id, code and message, and _Links holds only a
 * self URL.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Evnevo.PrivateService.Models
{
    public class PSReferenceNumber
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

        public class Errors
        {
            [JsonProperty(PropertyName = "item_id")]
            public string item_id { get; set; }

            [JsonProperty(PropertyName = "code")]
            public string code { get; set; }

            [JsonProperty(PropertyName = "message")]
            public string message { get; set; }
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

        /// <summary>
        /// A success body may still report problems in any of its three lists, so ResponseObject200
        /// alone does not show that nothing failed; each list is null when its key is absent.
        /// </summary>
        public class ResponseObject200
        {
            [JsonProperty(PropertyName = "metadata")]
            public Metadata metadata { get; set; }

            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }

            [JsonProperty(PropertyName = "result")]
            public Result result { get; set; }

            [JsonProperty(PropertyName = "errors")]
            public List<Errors> errors { get; set; }

            [JsonProperty(PropertyName = "unity_input_errors")]
            public List<UnityInputErrors> unity_input_errors { get; set; }

            [JsonProperty(PropertyName = "unity_attachment_errors")]
            public List<UnityAttachmentErrors> unity_attachment_errors { get; set; }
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
        /// finished is a non-nullable bool: a missing key leaves it false, which reads the same as
        /// an explicit false, and a JSON null for it makes deserialization throw.
        /// </summary>
        public class Result
        {
            [JsonProperty(PropertyName = "reference_number")]
            public string reference_number { get; set; }

            [JsonProperty(PropertyName = "finished")]
            public bool finished { get; set; }
        }

        /// <summary>
        /// UnityInputErrors, UnityAttachmentErrors and Errors have identical members but are
        /// separate types, so a list of one cannot be assigned to a property of another without
        /// copying each item.
        /// </summary>
        public class UnityInputErrors
        {
            [JsonProperty(PropertyName = "item_id")]
            public string item_id { get; set; }

            [JsonProperty(PropertyName = "code")]
            public string code { get; set; }

            [JsonProperty(PropertyName = "message")]
            public string message { get; set; }
        }

        public class UnityAttachmentErrors
        {
            [JsonProperty(PropertyName = "item_id")]
            public string item_id { get; set; }

            [JsonProperty(PropertyName = "code")]
            public string code { get; set; }

            [JsonProperty(PropertyName = "message")]
            public string message { get; set; }
        }
    }
}
