/*
 * Access levels to a section, ordered from NoAccess (0, the default) upward.
 */
namespace Fenvotix.Cde.Client.Models;

public enum SectionAccessRightType : byte
{
	NoAccess = 0,
	ReadOnly = 1,
	ReadAndWrite = 2
}
