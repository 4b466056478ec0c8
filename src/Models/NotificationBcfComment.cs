/*
 * A BCF comment carried inside a notification, made up of the comment's id and its text.
 */
using System;

namespace Fenvotix.Cde.Client.Models
{
    public sealed class NotificationBcfComment
    {
        public Guid Id { get; set; }

        public string Comment { get; set; }
    }
}
