namespace Fenvotix.Cde.Client.Models;

/// <summary>
/// BCF modified field list element status type.
/// </summary>
public enum NotificationBcfModifiedFieldListElementStatusType
{
	/// <summary>
	/// None
	/// </summary>
	None = 0,

	/// <summary>
	/// Added field to list.
	/// </summary>
	Added = 1,

	/// <summary>
	///  Removed field from list.
	/// </summary>
	Removed = 2,
}
