/*
 * Converts document approval records from the proxy layer to client models and maps the approval
 * status enum in both directions. The record conversion hands its Status field to the status
 * mapper below, so an unmapped status makes the whole record conversion throw MappingException.
 */
using Fenvotix.Cde.Client.Exceptions;
using Fenvotix.Cde.Client.Proxies;
using Fenvotix.Cde.Client.Models;


namespace Fenvotix.Cde.Client.Extensions
{
    internal static class DocumentApprovalExtensions
    {
        /// <summary>
        /// ProjectId is read from the DTO's DocsProjectId, and the nested Status goes through the
        /// status switch below.
        /// </summary>
        internal static Models.DocumentApproval ToModel(this Proxies.DocsDocumentApprovalDto dto)
        {
            return new Models.DocumentApproval
            {
                ProjectId = dto.DocsProjectId,
                FileIds = dto.FileIds,
                Status = ToModel(dto.Status),
            };
        }
        
        /// <summary>
        /// Wire values _0 to _3 correspond in order to NoApprovalNeeded, PendingForApproval,
        /// Rejected and Approved. For example, a DTO value of _2 yields Rejected.
        /// </summary>
        internal static Models.DocumentApprovalStatusType ToModel(this Proxies.DocsDocumentApprovalStatusTypeDto dto)
        {
            switch (dto)
            {
                case Proxies.DocsDocumentApprovalStatusTypeDto._0:
                    return Models.DocumentApprovalStatusType.NoApprovalNeeded;
                case Proxies.DocsDocumentApprovalStatusTypeDto._1:
                    return Models.DocumentApprovalStatusType.PendingForApproval;
                case Proxies.DocsDocumentApprovalStatusTypeDto._2:
                    return Models.DocumentApprovalStatusType.Rejected;
                case Proxies.DocsDocumentApprovalStatusTypeDto._3:
                    return Models.DocumentApprovalStatusType.Approved;
                default:
                    throw new MappingException(dto.GetType());
            }
        }
        
        /// <summary>
        /// Exact inverse of the switch above, so a round trip such as Approved to _3 and back
        /// returns Approved. A model value outside the four named members throws.
        /// </summary>
        internal static Proxies.DocsDocumentApprovalStatusTypeDto ToDto (this Models.DocumentApprovalStatusType model)
        {
            switch (model)
            {
                case Models.DocumentApprovalStatusType.NoApprovalNeeded:
                    return Proxies.DocsDocumentApprovalStatusTypeDto._0;
                case Models.DocumentApprovalStatusType.PendingForApproval:
                    return Proxies.DocsDocumentApprovalStatusTypeDto._1;
                case Models.DocumentApprovalStatusType.Rejected:
                    return Proxies.DocsDocumentApprovalStatusTypeDto._2;
                case Models.DocumentApprovalStatusType.Approved:
                    return Proxies.DocsDocumentApprovalStatusTypeDto._3;
                default:
                    throw new MappingException(model.GetType());
            }
        }
    }
}
