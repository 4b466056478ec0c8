/*
 * Pairs an HTTP status code with a message as two settable properties.
 */
using System.Net;

namespace Fenvotix.Cde {
    public class HttpServiceError {
        public HttpStatusCode Code { get; set; }
        public string Message { get; set; }
    }
}
