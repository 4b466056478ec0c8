/*
 * Carries one approval status for a set of file ids within one project. FileIds stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class DocumentApproval
    {
        public Guid ProjectId { get; set; }

        public IEnumerable<Guid> FileIds { get; set; }

        public DocumentApprovalStatusType Status { get; set; }
    }
}
