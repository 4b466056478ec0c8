/*
 * A document named in a notification, with its id, name and path segments fixed by the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace Fenvotix.Cde.Client.Models
{
    public class NotificationDmsDocument
    {
        public NotificationDmsDocument(Guid id, string name, List<string> path)
        {
            this.Id = id;
            this.Name = name;
            // Stores the caller's list itself, not a copy, so later changes to that list show
            // through Path.
            this.Path = path;
        }

        public Guid Id { get; }

        public string Name { get; }

        public List<string> Path { get; }
    }
}
