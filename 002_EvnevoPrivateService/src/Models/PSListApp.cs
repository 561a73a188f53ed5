/*
 * Newtonsoft.Json targets for the PSListApp responses, where the success body nests three levels
 * deep. ResponseObject200.result gives one Result, its _embedded gives a ResultsEmbedded with a
 * list of Procedures, and each procedure's _embedded gives a list of Messages. All timestamps stay
 * as strings, so no date parsing happens here and whatever format arrives is passed on unchanged.
 * The single _Links class is shared by the top-level body and every message, so self, parent and
 * document exist on each even where the JSON fills only some of them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Evnevo.PrivateService.Models
{
    public class PSListApp
    {
        /// <summary>
        /// Reused at the top level and inside each Messages entry; keys the JSON omits leave the
        /// matching URL null.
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
        public class Result
        {
            [JsonProperty(PropertyName = "reference_number")]
            public string reference_number { get; set; }
            [JsonProperty(PropertyName = "transmit_datetime")]
            public string transmit_datetime { get; set; }
            [JsonProperty(PropertyName = "corporate_name")]
            public string corporate_name { get; set; }
            [JsonProperty(PropertyName = "representative")]
            public string representative { get; set; }
            /// <summary>
            /// Typed as ResultsEmbedded, while the message level below uses _Embedded.
            /// PSListAppSets gives these two names the opposite roles, so check which outer class a
            /// type comes from before reusing code.
            /// </summary>
            [JsonProperty(PropertyName = "_embedded")]
            public ResultsEmbedded _embedded { get; set; }
        }
        public class ResultsEmbedded
        {
            [JsonProperty(PropertyName = "procedures")]
            public List<Procedures> procedures { get; set; }
        }
        public class Procedures
        {
            [JsonProperty(PropertyName = "submission_name")]
            public string submission_name { get; set; }
            [JsonProperty(PropertyName = "procedure_name")]
            public string procedure_name { get; set; }
            [JsonProperty(PropertyName = "procedure_code")]
            public string procedure_code { get; set; }
            [JsonProperty(PropertyName = "procedure_transmit_datetime")]
            public string procedure_transmit_datetime { get; set; }
            /// <summary>
            /// Each element is an object with a datetimes key, not a bare string. A JSON array of
            /// plain strings fails to convert into Datetimes.
            /// </summary>
            [JsonProperty(PropertyName = "edit_procedure_transmit_datetimes")]
            public List<Datetimes> edit_procedure_transmit_datetimes { get; set; }
            [JsonProperty(PropertyName = "cancel_procedure_transmit_datetimes")]
            public List<Datetimes> cancel_procedure_transmit_datetimes { get; set; }
            [JsonProperty(PropertyName = "procedure_end_datetime")]
            public string procedure_end_datetime { get; set; }
            [JsonProperty(PropertyName = "agency_number_name")]
            public string agency_number_name { get; set; }
            [JsonProperty(PropertyName = "agency_number")]
            public string agency_number { get; set; }
            [JsonProperty(PropertyName = "status_code")]
            public string status_code { get; set; }
            [JsonProperty(PropertyName = "status_name")]
            public string status_name { get; set; }
            /// <summary>
            /// Non-nullable Boolean: a missing key leaves false, but an explicit JSON null makes
            /// Newtonsoft.Json throw while converting, unlike the string fields, which accept null.
            /// </summary>
            [JsonProperty(PropertyName = "cancel_availability")]
            public Boolean cancel_availability { get; set; }
            [JsonProperty(PropertyName = "cancel_cause_availability")]
            public Boolean cancel_cause_availability { get; set; }
            [JsonProperty(PropertyName = "cancel_contact_name")]
            public string cancel_contact_name { get; set; }
            [JsonProperty(PropertyName = "_embedded")]
            public _Embedded _embedded { get; set; }
        }
        /// <summary>
        /// Wraps one timestamp string per array element; the property repeats the JSON key
        /// datetimes even though it holds a single value.
        /// </summary>
        public class Datetimes
        {
            [JsonProperty(PropertyName = "datetimes")]
            public string datetimes { get; set; }
        }
        /// <summary>
        /// Holds the messages of one procedure. It is null when that procedure has no _embedded
        /// key, so check both this object and its list before iterating.
        /// </summary>
        public class _Embedded
        {
            [JsonProperty(PropertyName = "messages")]
            public List<Messages> messages { get; set; }
        }
        public class Messages
        {
            [JsonProperty(PropertyName = "message_id")]
            public string message_id { get; set; }
            [JsonProperty(PropertyName = "message_type")]
            public string message_type { get; set; }
            /// <summary>
            /// Same rule as cancel_availability: an absent key means false, and an explicit null
            /// raises a conversion error.
            /// </summary>
            [JsonProperty(PropertyName = "new_arrivals")]
            public Boolean new_arrivals { get; set; }
            [JsonProperty(PropertyName = "datetime")]
            public string datetime { get; set; }
            [JsonProperty(PropertyName = "title")]
            public string title { get; set; }
            [JsonProperty(PropertyName = "document_id")]
            public string document_id { get; set; }
            /// <summary>
            /// Uses the same _Links type as the top level, so a message's document link is read
            /// from _links.document.
            /// </summary>
            [JsonProperty(PropertyName = "_links")]
            public _Links _links { get; set; }
        }
    }
}
