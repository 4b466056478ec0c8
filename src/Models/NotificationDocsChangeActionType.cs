/*
 * Kinds of change to documents, with None = 0 as the default.
 */
namespace Fenvotix.Cde.Client.Models;

public enum NotificationDocsChangeActionType
{
	None = 0,
	Add = 1,
	Delete = 2,
	Modify = 3,
	Rename = 4,
	Move = 5
}
