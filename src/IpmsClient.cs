/*
 * Fetches metadata for a file identified by a copy link, and downloads the file itself into a
 * stream the caller supplies. A metadata request reads the values from the response body. A
 * download copies the body first and then reads the same values from response headers. Both paths
 * return the Models metadata type, which the using alias selects.
 */
namespace Fenvotix.Cde.Client
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Fenvotix.Cde.Client.Proxies;
    using IpmsMetadataDto = Fenvotix.Cde.Client.Models.IpmsMetadataDto;

    public sealed class IpmsClient
    {
        private readonly IpmsClientProxy proxy;

        public IpmsClient(CdeClientProxyConfig config, HttpClient httpClient)
        {
            this.proxy = new IpmsClientProxy(config, httpClient);
        }

        public async Task<IpmsMetadataDto> GetMetadataAsync(
            string copyLink,
            CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) avoids resuming on a captured synchronization context; the
            // response fields are then copied one by one into the returned model.
            var response = await this.proxy.MetadataAsync(
                new IpmsMetadataRequestDto
                {
                    CopyLink = copyLink,
                },
                cancellationToken).ConfigureAwait(false);

            return new IpmsMetadataDto
            {
                DriveItemId = response.DriveItemId,
                FileName = response.FileName,
                ETag = response.ETag,
                LastModifiedDateTimeUtc = response.LastModifiedDateTimeUtc,
            };
        }

        public async Task<IpmsMetadataDto> DownloadAsync(
            string copyLink,
            Stream destination,
            CancellationToken cancellationToken = default)
        {
            // The destination is checked before the request is sent, so a null stream fails
            // without a network call.
            if (destination == null)
            {
                throw new ArgumentNullException(nameof(destination));
            }

            // The response is disposed when the method ends, so the body must be copied and the
            // headers read before returning.
            using var response = await this.proxy.DownloadXmlFileAsync(
                new IpmsMetadataRequestDto
                {
                    CopyLink = copyLink,
                },
                cancellationToken).ConfigureAwait(false);

            // Copies with an 81920-byte buffer and honours cancellation; headers are parsed only
            // after the whole body is written, so a bad header throws even though destination
            // already holds the data.
            await response.Stream.CopyToAsync(destination, 81920, cancellationToken).ConfigureAwait(false);
            return this.GetMetadata(response.Headers);
        }

        /// <summary>
        /// Reads four required headers. The file name is percent-decoded, so 'a%20b.xml' becomes 'a
        /// b.xml'. The timestamp is parsed with invariant culture and RoundtripKind, and a
        /// malformed value throws FormatException.
        /// </summary>
        private IpmsMetadataDto GetMetadata(IReadOnlyDictionary<string, IEnumerable<string>> headers)
        {
            var driveItemId = this.GetRequiredHeaderValue(headers, "X-Ipms-Drive-Item-Id");
            var fileName = Uri.UnescapeDataString(this.GetRequiredHeaderValue(headers, "X-Ipms-File-Name"));
            var eTag = this.GetRequiredHeaderValue(headers, "X-Ipms-ETag");
            var lastModified = this.GetRequiredHeaderValue(headers, "X-Ipms-Last-Modified-Date-Time-Utc");

            return new IpmsMetadataDto
            {
                DriveItemId = driveItemId,
                FileName = fileName,
                ETag = eTag,
                LastModifiedDateTimeUtc = DateTimeOffset.Parse(lastModified, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
            };
        }

        /// <summary>
        /// Matches the header name case-insensitively and takes the first value across all matching
        /// entries; a missing header, or a first value that is empty or whitespace, throws
        /// InvalidOperationException naming the header.
        /// </summary>
        private string GetRequiredHeaderValue(IReadOnlyDictionary<string, IEnumerable<string>> headers, string name)
        {
            var value = headers
                .Where(header => string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                .SelectMany(header => header.Value)
                .FirstOrDefault();

            if (string.IsNullOrWhiteSpace(value))
            {
                throw new InvalidOperationException($"IPMS download response contained an invalid '{name}'.");
            }

            return value;
        }
    }
}
