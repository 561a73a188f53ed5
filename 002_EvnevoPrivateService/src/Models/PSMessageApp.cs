/*
 * Describes, as nested classes that Newtonsoft.Json fills by the key named in each JsonProperty,
 * the JSON bodies returned when one message is looked up. ResponseObject200 is the success shape:
 * Metadata with an access key, a _Links block, and a Result that nests a list of Files, one
 * Contact and a list of PaymentInfo. The two error shapes share title, detail and _links, and
 * ResponseObject400 adds a list of Errors with code and message. No class here holds logic or
 * validation, so a key missing from the JSON leaves its property null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Evnevo.PrivateService.Models
{
    public class PSMessageApp
    {
        /// <summary>
        /// Holds three links, each a URL object wrapping a single href string, so a missing link
        /// key leaves that URL object null rather than giving it an empty href.
        /// </summary>
        public class _Links
        {
            [JsonProperty(PropertyName = "self")]
            public URL self { get; set; }

            [JsonProperty(PropertyName = "parent")]
            public URL parent { get; set; }

            [JsonProperty(PropertyName = "document")]
            public URL document { get; set; }
        }

        public class URL
        {
            [JsonProperty(PropertyName = "href")]
            public string href { get; set; }
        }

        /// <summary>
        /// Shares title, detail and _links with ResponseObject400 but has no errors list, so an
        /// errors key in the JSON is ignored when deserializing into this class.
        /// </summary>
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
        /// <summary>
        /// access_key sits next to title and detail and is stored as delivered; nothing in this
        /// class reads or checks it.
        /// </summary>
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
        /// Every scalar field, message_datetime and the agency and organ numbers included, is typed
        /// as string, so dates and numbers keep the server's text form and are not parsed or
        /// format-checked during deserialization.
        /// </summary>
        public class Result
        {
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }

            [JsonProperty(PropertyName = "message_content")]
            public string message_content { get; set; }

            [JsonProperty(PropertyName = "reference_number")]
            public string reference_number { get; set; }

            [JsonProperty(PropertyName = "facility_name")]
            public string facility_name { get; set; }

            [JsonProperty(PropertyName = "message_datetime")]
            public string message_datetime { get; set; }

            [JsonProperty(PropertyName = "message_type")]
            public string message_type { get; set; }

            [JsonProperty(PropertyName = "procedure_name")]
            public string procedure_name { get; set; }

            [JsonProperty(PropertyName = "agency_number_name")]
            public string agency_number_name { get; set; }

            [JsonProperty(PropertyName = "agency_number")]
            public string agency_number { get; set; }

            [JsonProperty(PropertyName = "organ_inquiry_number_name")]
            public string organ_inquiry_number_name { get; set; }

            [JsonProperty(PropertyName = "organ_inquiry_number")]
            public string organ_inquiry_number { get; set; }

            [JsonProperty(PropertyName = "organ_pin_number_name")]
            public string organ_pin_number_name { get; set; }

            [JsonProperty(PropertyName = "organ_pin_number")]
            public string organ_pin_number { get; set; }

            [JsonProperty(PropertyName = "document_id")]
            public string document_id { get; set; }

            /// <summary>
            /// files, contact and payment_info are nested values; a missing key leaves them null,
            /// while an empty JSON array gives an empty list.
            /// </summary>
            [JsonProperty(PropertyName = "files")]
            public List<Files> files { get; set; }

            [JsonProperty(PropertyName = "contact")]
            public Contact contact { get; set; }

            /// <summary>
            /// The JSON key is payment_info in the singular while the property is payment_infos;
            /// the property can be renamed freely, but the PropertyName string must stay as it is
            /// to keep matching the JSON.
            /// </summary>
            [JsonProperty(PropertyName = "payment_info")]
            public List<PaymentInfo> payment_infos { get; set; }

        }

        public class Files
        {
            [JsonProperty(PropertyName = "file_name")]
            public string file_name { get; set; }
        }

        public class Contact
        {
            [JsonProperty(PropertyName = "contact_name")]
            public string contact_name { get; set; }

            [JsonProperty(PropertyName = "contact_target")]
            public string contact_target { get; set; }

        }

        public class PaymentInfo
        {
            [JsonProperty(PropertyName = "issue_datetime")]
            public string issue_datetime { get; set; }

            [JsonProperty(PropertyName = "receive_agency_number")]
            public string receive_agency_number { get; set; }

            [JsonProperty(PropertyName = "payment_number")]
            public string payment_number { get; set; }

            [JsonProperty(PropertyName = "authorization_number")]
            public string authorization_number { get; set; }

            /// <summary>
            /// payment_amount and valid_period_ymd are strings as well, so any arithmetic or date
            /// comparison needs the caller to parse them first.
            /// </summary>
            [JsonProperty(PropertyName = "payment_amount")]
            public string payment_amount { get; set; }

            [JsonProperty(PropertyName = "valid_period_ymd")]
            public string valid_period_ymd { get; set; }

        }

    }
}
